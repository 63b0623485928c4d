/*
 * Edits an existing user. Load binds the ID combo to the usuarios IDs, and each later selection
 * loads that user's fields through verUsuario. Modificar collects the fields, checks that all are
 * filled, calls modificarUsuario and writes the acting user onto a bitacorausuarios row. The
 * password from the last load is kept in a private field, so a blank password box leaves it
 * unchanged.
 */
using funciones;
using MySql.Data.MySqlClient;
using System;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

namespace BaseDeDatos
{
    public partial class modUsuarios : Form
    {
        /// <summary>
        /// Lets the first SelectedIndexChanged pass without a query; only later selections read
        /// from the database.
        /// </summary>
        public bool cargado = false;
        public String sesion = "";
        /// <summary>
        /// Password value from the last verUsuario result, which llenarDatos reuses when the
        /// password box is left blank.
        /// </summary>
        private String contrasena = "";
        public modUsuarios()
        {
            InitializeComponent();
        }

        private void modUsuarios_Load(object sender, EventArgs e)
        {
            Funciones fun = new Funciones();
            // Any exception while binding, including one from selecting index 0 on an empty list,
            // is swallowed and the form stays open.
            try
            {
                cmbModificarUsuarioID.DataSource = fun.getId("usuarios","idUs");
                cmbModificarUsuarioID.DisplayMember = "idUs";
                cmbModificarUsuarioID.ValueMember = "idUs";
                cmbModificarUsuarioID.SelectedIndex = 0;
            }
            catch { }
            
        }

        private void cmbModificarUsuarioID_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cargado == false)
            {
                cargado = true;
            }
            else
            {
                Funciones fun = new Funciones();
                String comando = "CALL verUsuario('" + MySqlHelper.EscapeString(cmbModificarUsuarioID.Text) + "')";
                // Fields are read by position: 1 user, 2 password, 3 names, 4 surnames, 5 phone, 6
                // level. An array shorter than seven throws IndexOutOfRangeException.
                String[] respuesta = fun.conseguirDatos(comando);
                txtModificarUsuarioUsuario.Text = respuesta[1];
                contrasena = respuesta[2];
                txtModificarUsuarioContrasena.Text = "";
                txtModificarUsuarioNombre.Text = respuesta[3];
                txtModificarUsuarioApellido.Text = respuesta[4];
                txtModificarUsuarioTelefono.Text = respuesta[5];
                // The comparison is case-sensitive against lowercase "administrador", so any other
                // text, including "Administrador", selects Vendedor.
                if (respuesta[6] == "administrador")
                {
                    cmbModificarUsuarioNivel.SelectedIndex = 0;
                }
                else
                {
                    cmbModificarUsuarioNivel.SelectedIndex = 1;
                }
            }
        }
        private String[] llenarDatos()
        {
            String[] datos = new String[7];
            String nivel = (string)cmbModificarUsuarioNivel.SelectedItem;

            datos[0] = cmbModificarUsuarioID.Text;
            datos[1] = txtModificarUsuarioUsuario.Text;
            // For example, a blank box after loading a user sends back the value verUsuario
            // returned. If nothing was loaded, the value stays "" and the click is rejected as
            // incomplete.
            datos[2] = txtModificarUsuarioContrasena.Text == "" ? contrasena : new Funciones().hashContrasena(txtModificarUsuarioContrasena.Text);
            datos[3] = txtModificarUsuarioNombre.Text;
            datos[4] = txtModificarUsuarioApellido.Text;
            datos[5] = txtModificarUsuarioTelefono.Text;

            // Administrador maps to "0" and Vendedor to "1". With no selection the value is "",
            // which fails the completeness check.
            if ("Administrador" == nivel)
            {
                datos[6] = "0";
            }
            else if ("Vendedor" == nivel)
            {
                datos[6] = "1";
            }
            else
            {
                datos[6] = "";
            }
            return datos;
        }

        private void btnModificarUsuario_Click(object sender, EventArgs e)
        {
            String[] datos = llenarDatos();
            String comando = "";
            // All seven values must be non-empty before anything is sent.
            if (datos[0] != "" && datos[1] != "" && datos[2] != ""
                && datos[3] != "" && datos[4] != "" && datos[5] != "" && datos[6] != "")
            {
                comando = "CALL modificarUsuario('" + MySqlHelper.EscapeString(datos[0]) + "','" + MySqlHelper.EscapeString(datos[1]) + "','" + MySqlHelper.EscapeString(datos[2]) + "','" + MySqlHelper.EscapeString(datos[3]) + "','" + MySqlHelper.EscapeString(datos[4]) + "','" + MySqlHelper.EscapeString(datos[5]) + "','" + MySqlHelper.EscapeString(datos[6]) + "')";
                Funciones fun = new Funciones();
                sesion = fun.conseguirId(sesion);
                fun.realizarComando(comando);
                // Read after the CALL, so the UPDATE acts on the row that is current once the
                // change is done; only idUsuario is set here.
                string id = fun.getMaxId("bitacorausuarios", "idCambio");
                comando = "UPDATE `bitacorausuarios` SET `idUsuario`= '" + MySqlHelper.EscapeString(sesion) + "' WHERE idCambio = " + id;
                fun.realizarComando(comando);
                Close();
            }
            else
            {
                MessageBox.Show("Datos no completos");
            }
        }

        private void btnCancelarAModificarUsuario_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
