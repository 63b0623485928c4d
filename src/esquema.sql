-- Base de datos del programa, con su cuenta y el primer administrador (admin / admin).
-- contrasena guarda la sal y el PBKDF2 de la contraseña (Funciones.hashContrasena), no la contraseña.
CREATE DATABASE basededatos;
USE basededatos;

CREATE TABLE usuarios (
  idUs INT AUTO_INCREMENT PRIMARY KEY,
  usuario VARCHAR(50) NOT NULL UNIQUE,
  contrasena VARCHAR(100) NOT NULL,
  nombre VARCHAR(100) NOT NULL,
  apellido VARCHAR(100) NOT NULL,
  telefono VARCHAR(20) NOT NULL,
  nivel ENUM('administrador', 'vendedor') NOT NULL
);

CREATE TABLE bitacorausuarios (
  idCambio INT AUTO_INCREMENT PRIMARY KEY,
  idUsuario INT NULL,
  Cambio VARCHAR(500) NULL
);

DELIMITER //
CREATE PROCEDURE verUsuario(IN pId INT)
BEGIN
  SELECT idUs, usuario, contrasena, nombre, apellido, telefono, nivel FROM usuarios WHERE idUs = pId;
END //

-- pNivel llega como '0' (administrador) o '1' (vendedor).
CREATE PROCEDURE modificarUsuario(IN pId INT, IN pUsuario VARCHAR(50), IN pContrasena VARCHAR(100),
  IN pNombre VARCHAR(100), IN pApellido VARCHAR(100), IN pTelefono VARCHAR(20), IN pNivel CHAR(1))
BEGIN
  UPDATE usuarios SET usuario = pUsuario, contrasena = pContrasena, nombre = pNombre, apellido = pApellido,
    telefono = pTelefono, nivel = IF(pNivel = '0', 'administrador', 'vendedor') WHERE idUs = pId;
  INSERT INTO bitacorausuarios (Cambio) VALUES (CONCAT('Modificado el usuario ', pId));
END //

CREATE PROCEDURE eliminarUsuario(IN pId INT)
BEGIN
  DELETE FROM usuarios WHERE idUs = pId;
  INSERT INTO bitacorausuarios (Cambio) VALUES (CONCAT('Eliminado el usuario ', pId));
END //
DELIMITER ;

INSERT INTO usuarios (usuario, contrasena, nombre, apellido, telefono, nivel)
  VALUES ('admin', 'a9EepDg9Klvdh+Dpa1G1Pw==puFs8CgaH75rUhzvMNOV2qEConf2wXdMzdLgxnp4hII=', 'Administrador', 'Principal', '0000000000', 'administrador');

CREATE USER IF NOT EXISTS 'basededatos'@'localhost' IDENTIFIED BY 'basededatos';
CREATE USER IF NOT EXISTS 'basededatos'@'127.0.0.1' IDENTIFIED BY 'basededatos';
GRANT ALL PRIVILEGES ON basededatos.* TO 'basededatos'@'localhost', 'basededatos'@'127.0.0.1';
