/*
 * Main menu that shows the session user and opens the user module, hiding itself until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace BaseDeDatos
{
    public partial class MenuPrincipal : Form
    {
        /// <summary>
        /// Must be set before Show, because Load copies it into lblUsuario only once.
        /// </summary>
        public String sesion = "";
        public MenuPrincipal()
        {
            InitializeComponent();
        }

        private void btnModuloUsuario_Click(object sender, EventArgs e)
        {
            Hide();
            Usuarios us = new Usuarios();
            us.sesion = sesion;
            us.Closed += (s, args) => this.Show();
            us.Show();
        }

        private void MenuPrincipal_Load(object sender, EventArgs e)
        {
            lblUsuario.Text = sesion;
        }
    }
}
