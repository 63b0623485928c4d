/*
 * Login form that checks the typed user and password through Funciones and, on success, hands
 * control to the main menu.
 */
using funciones;
using System.Security.Cryptography.X509Certificates;

namespace BaseDeDatos
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void btnInicio_Click(object sender, EventArgs e)
        {
            Funciones fun = new Funciones();
            String respuesta = fun.verificarUsuario(txtInicioUsuario.Text, txtInicioCont.Text);
            // verificarUsuario returns a string, so only the exact text "True" counts as success
            // and anything else shows the error.
            if (respuesta == "True")
            {
                // Hiding rather than closing keeps the start form alive, because closing it ends
                // Application.Run; the Closed handler closes it once the menu closes.
                Hide();
                MenuPrincipal menu = new MenuPrincipal();
                menu.sesion = txtInicioUsuario.Text;
                menu.Closed += (s, args) => this.Close();
                menu.Show();

            }
            else
            {
                MessageBox.Show("Credenciales Invalidas");
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
