/*
 * Menu of the user module: each button creates the edit or delete form, gives it this form's
 * session user, and hides this form until the child closes.
 */
using System;
using System.Windows.Forms;

namespace BaseDeDatos
{
    public partial class Usuarios : Form
    {
        public String sesion = "";
        public Usuarios()
        {
            InitializeComponent();
        }

        private void abrir(Form hijo)
        {
            Hide();
            // Shows this menu again when the child closes, whether it was saved or cancelled.
            hijo.Closed += (s, args) => this.Show();
            hijo.Show();
        }

        private void btnUsuariosModificar_Click(object sender, EventArgs e)
        {
            modUsuarios mod = new modUsuarios();
            mod.sesion = sesion;
            abrir(mod);
        }

        private void btnUsuariosEliminar_Click(object sender, EventArgs e)
        {
            EliminarUsuario el = new EliminarUsuario();
            el.sesion = sesion;
            abrir(el);
        }
    }
}
