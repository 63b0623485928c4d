#!/usr/bin/env bash
# Inicia el programa:   bash iniciar.sh
# Corre las pruebas:    bash iniciar.sh pruebas   (un servidor MariaDB nuevo, con una copia nueva del esquema)
# Como root: instala con apt-get lo que falte (mono-devel, mariadb-server, xvfb, xauth).
set -e
cd "$(dirname "$0")"
faltan=""
for paquete in mono-devel mariadb-server xvfb xauth; do
  dpkg -s $paquete >/dev/null 2>&1 || faltan="$faltan $paquete"
done
if [ -n "$faltan" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi

if [ "$1" = pruebas ]; then
  datos=$(mktemp -d)
  socket=$datos/mysqld.sock
  chown mysql "$datos"
  mariadb-install-db --user=mysql --datadir="$datos/db" >"$datos/instalacion.log"
  mariadbd --user=mysql --datadir="$datos/db" --socket="$socket" --port=3306 --bind-address=127.0.0.1 >"$datos/mariadbd.log" 2>&1 &
  trap 'kill %1; wait; rm -rf "$datos"' EXIT
else
  socket=/run/mysqld/mysqld.sock
  mariadb-admin --socket=$socket ping >/dev/null 2>&1 || service mariadb start
fi
for i in $(seq 30); do mariadb-admin --socket="$socket" ping >/dev/null 2>&1 && break; sleep 1; done
mariadb --socket="$socket" -e 'USE basededatos' 2>/dev/null || mariadb --socket="$socket" <src/esquema.sql

if [ "$1" = pruebas ]; then
  xvfb-run -a dotnet test pruebas
else
  dotnet build src -c Release
  mono src/bin/Release/net48/BaseDeDatos.exe
fi
