/*
 * Deletes the user whose ID is picked in a combo box filled from the usuarios table, then writes
 * the acting user and the command text onto a bitacorausuarios row. Load fills the list. The
 * Eliminar button asks for confirmation, runs the stored procedure and then updates the log row.
 * Either answer closes the form.
 */
using funciones;
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;

namespace BaseDeDatos
{
    public partial class EliminarUsuario : Form
    {
        /// <summary>
        /// The caller sets this to the logged-in user name before showing the form; the Eliminar
        /// click replaces it with the conseguirId result.
        /// </summary>
        public String sesion = "";
        public EliminarUsuario()
        {
            InitializeComponent();
        }

        private void btnEliminarUsuarioAceptar_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("¿Seguro que desea eliminar al usuario?","Advertencia",MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                String comando = "CALL eliminarUsuario('" + MySqlHelper.EscapeString(cmbEliminarUsuario.Text) + "')";
                Funciones fun = new Funciones();
                sesion = fun.conseguirId(sesion);
                fun.realizarComando(comando);
                // The id is looked up after the CALL has run, so the UPDATE targets the row that
                // is current once the delete is done.
                string id = fun.getMaxId("bitacorausuarios", "idCambio");
                // The right-hand side is built before comando is reassigned, so Cambio receives
                // the CALL text, escaped again for this literal.
                comando = "UPDATE `bitacorausuarios` SET `idUsuario`= '" + MySqlHelper.EscapeString(sesion) + "', Cambio = '" + MySqlHelper.EscapeString(comando) + "' WHERE idCambio = " + id;
                fun.realizarComando(comando);
                Close();
            }
            else
            {
                Close();
            }
        }

        private void btnEliminarUsuarioCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EliminarUsuario_Load(object sender, EventArgs e)
        {
            Funciones fun = new Funciones();
            cmbEliminarUsuario.DataSource = fun.getId("usuarios","idUs");
            cmbEliminarUsuario.DisplayMember = "idUs";
            cmbEliminarUsuario.ValueMember = "idUs";

        }
    }
}
