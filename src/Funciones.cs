/*
 * Runs each database operation on its own connection, which is opened in crearComando and disposed
 * when the call returns. Callers create the connection in a using block and hand it to
 * crearComando; they do not open it themselves. A password is stored as its salt followed by its
 * hash, and it is checked by hashing again with the salt cut from the stored string. Results come
 * back as strings, as a string array or as a DataTable.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace funciones
{
    public class Funciones
    {
        // La base y la cuenta que crea esquema.sql, en esta misma máquina.
        private const String conexion = "server=localhost;port=3306;database=basededatos;uid=basededatos;pwd=basededatos";

        private MySqlCommand crearComando(MySqlConnection con, String comando)
        {
            con.Open();
            return new MySqlCommand(comando, con);
        }

        public String verificarUsuario(String usuario, String contrasena)
        {
            using (MySqlConnection con = new MySqlConnection(conexion))
            {
                MySqlCommand cmd = crearComando(con, "SELECT contrasena FROM usuarios WHERE usuario = @usuario");
                cmd.Parameters.AddWithValue("@usuario", usuario);
                // An unknown user gives a null scalar, which Convert.ToString turns into an empty
                // string, so the length check returns "False" instead of throwing.
                String guardada = Convert.ToString(cmd.ExecuteScalar());
                // The first 24 characters are the salt. The whole recomputed string must equal the
                // stored one, and the result is returned as the text "True" or "False".
                return (guardada.Length > 24 && hashContrasena(contrasena, guardada.Substring(0, 24)) == guardada).ToString();
            }
        }

        // Una contraseña se guarda como su sal (16 bytes al azar, 24 caracteres en base64) seguida de su PBKDF2-SHA256.
        public String hashContrasena(String contrasena)
        {
            // 16 bytes encode to exactly 24 base64 characters (six 4-character groups), which is
            // the prefix length verificarUsuario cuts.
            byte[] sal = new byte[16];
            using (RandomNumberGenerator azar = RandomNumberGenerator.Create())
            {
                azar.GetBytes(sal);
            }
            return hashContrasena(contrasena, Convert.ToBase64String(sal));
        }

        private String hashContrasena(String contrasena, String sal)
        {
            // The salt passed in is the UTF-8 bytes of the base64 text, not the raw bytes, so
            // verification must pass that same text. Thirty-two output bytes give 44 base64
            // characters, making each stored value 68 characters long.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(contrasena, Encoding.UTF8.GetBytes(sal), 600000, HashAlgorithmName.SHA256))
            {
                return sal + Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        public DataTable getId(String tabla, String campo)
        {
            using (MySqlConnection con = new MySqlConnection(conexion))
            {
                DataTable tablaIds = new DataTable();
                new MySqlDataAdapter(crearComando(con, "SELECT `" + campo + "` FROM `" + tabla + "`")).Fill(tablaIds);
                return tablaIds;
            }
        }

        public String[] conseguirDatos(String comando)
        {
            using (MySqlConnection con = new MySqlConnection(conexion))
            using (MySqlDataReader lector = crearComando(con, comando).ExecuteReader())
            {
                // The array is sized by column count, so when no row comes back every element
                // stays null. Only the first row is ever read.
                String[] datos = new String[lector.FieldCount];
                if (lector.Read())
                {
                    for (int i = 0; i < datos.Length; i++)
                    {
                        datos[i] = lector[i].ToString();
                    }
                }
                return datos;
            }
        }

        public void realizarComando(String comando)
        {
            using (MySqlConnection con = new MySqlConnection(conexion))
            {
                crearComando(con, comando).ExecuteNonQuery();
            }
        }

        public String conseguirId(String usuario)
        {
            using (MySqlConnection con = new MySqlConnection(conexion))
            {
                MySqlCommand cmd = crearComando(con, "SELECT idUs FROM usuarios WHERE usuario = @usuario");
                cmd.Parameters.AddWithValue("@usuario", usuario);
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        public String getMaxId(String tabla, String campo)
        {
            using (MySqlConnection con = new MySqlConnection(conexion))
            {
                // MAX over an empty table is NULL, which comes back as an empty string.
                return Convert.ToString(crearComando(con, "SELECT MAX(`" + campo + "`) FROM `" + tabla + "`").ExecuteScalar());
            }
        }
    }
}
