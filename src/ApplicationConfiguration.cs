namespace BaseDeDatos
{
    // net48 no genera esta clase: hace lo mismo que la generada (estilos visuales y texto por defecto).
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
