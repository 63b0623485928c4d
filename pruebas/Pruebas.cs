/*
 * Drives the program's forms the way a user would, through reflection, and then checks the
 * database through Funciones. control reads private control fields, clic invokes private click
 * handlers, and abierto finds an open form. responder must be called before any click that shows a
 * MessageBox, because that click blocks until the box is closed. crearUsuario inserts a user row
 * directly and returns its id, so each test starts from a known record.
 */
using BaseDeDatos;
using funciones;
using MySql.Data.MySqlClient;
using System.Reflection;
using Xunit;

// Cada trabajo del programa, por sus formularios, contra la base que carga iniciar.sh pruebas.
public class Pruebas
{
    /// <summary>
    /// Designer controls and event handlers are private instance members, as the Usuarios form
    /// shows, so every lookup below uses these flags.
    /// </summary>
    const BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;
    readonly Funciones fun = new Funciones();

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test and closes forms
    /// left from earlier ones; otherwise abierto could return a stale form.
    /// </summary>
    public Pruebas()
    {
        // ToList copies the collection first, because closing a form removes it from OpenForms
        // while the loop is still running.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            f.Close();
        }
    }

    /// <summary>
    /// GetField returns null for an unknown name, so a renamed control fails here with a
    /// NullReferenceException rather than a clear message.
    /// </summary>
    static T control<T>(Form f, string nombre) => (T)f.GetType().GetField(nombre, privado).GetValue(f);
    /// <summary>
    /// Calls the handler directly with a null sender, so it works even if the button is hidden or
    /// disabled.
    /// </summary>
    static void clic(Form f, string manejador) => f.GetType().GetMethod(manejador, privado).Invoke(f, new object[] { null, EventArgs.Empty });
    /// <summary>
    /// LastOrDefault gives the most recently opened form of that type, or null when none is open.
    /// </summary>
    static T abierto<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

    // Contesta el próximo MessageBox, que es modal.
    static void responder(DialogResult respuesta)
    {
        // A Windows Forms timer ticks on the UI thread, and the modal box keeps that thread's
        // message loop running, so the tick fires while clic is still blocked inside the box.
        var reloj = new System.Windows.Forms.Timer { Interval = 100 };
        reloj.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // The check uses only the type name, so any open form whose type name contains
                // MessageBox is answered.
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    // Stopping at the first match means one call answers one box; setting
                    // DialogResult closes the modal box and becomes its return value.
                    reloj.Stop();
                    f.DialogResult = respuesta;
                }
            }
        };
        reloj.Start();
    }

    string crearUsuario(string usuario)
    {
        // Reads Funciones' private static connection string so these inserts reach the same
        // database the forms use.
        using (var con = new MySqlConnection((string)typeof(Funciones).GetField("conexion", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)))
        {
            con.Open();
            // This skips hashContrasena, so the stored password is literally 'clave';
            // verificarUsuario rejects it because its 5 characters are not longer than 24.
            var cmd = new MySqlCommand("INSERT INTO usuarios (usuario, contrasena, nombre, apellido, telefono, nivel) VALUES (@u, 'clave', 'Nombre', 'Apellido', '555', 'vendedor')", con);
            cmd.Parameters.AddWithValue("@u", usuario);
            cmd.ExecuteNonQuery();
        }
        return fun.conseguirId(usuario);
    }

    static Form1 iniciarSesion(string usuario, string contrasena)
    {
        Form1 inicio = new Form1();
        inicio.Show();
        control<TextBox>(inicio, "txtInicioUsuario").Text = usuario;
        control<TextBox>(inicio, "txtInicioCont").Text = contrasena;
        clic(inicio, "btnInicio_Click");
        return inicio;
    }

    // Abre un formulario del módulo de usuarios como lo hace el programa: menú, Usuarios, botón.
    static Usuarios abrirModulo(string boton, string sesion = "admin")
    {
        MenuPrincipal menu = new MenuPrincipal { sesion = sesion };
        menu.Show();
        clic(menu, "btnModuloUsuario_Click");
        Usuarios modulo = abierto<Usuarios>();
        clic(modulo, boton);
        return modulo;
    }

    static void elegirId(Form f, string combo, string id)
    {
        ComboBox ids = control<ComboBox>(f, combo);
        // Matches each item's display text against id; if none matches, IndexOf returns -1 and the
        // selection is cleared.
        ids.SelectedIndex = ids.Items.Cast<object>().Select(ids.GetItemText).ToList().IndexOf(id);
    }

    [Fact]
    public void IniciarSesionAbreElMenuConElUsuario()
    {
        Form1 inicio = iniciarSesion("admin", "admin");
        MenuPrincipal menu = abierto<MenuPrincipal>();
        Assert.False(inicio.Visible);
        Assert.Equal("admin", control<Label>(menu, "lblUsuario").Text);
        menu.Close();
        // Closing the menu also disposes the hidden login form.
        Assert.True(inicio.IsDisposed);
    }

    [Fact]
    public void CredencialesInvalidasNoAbrenNada()
    {
        // Armed first, because the failed login's message box blocks iniciarSesion until it is
        // answered.
        responder(DialogResult.OK);
        Form1 inicio = iniciarSesion("admin", "mala");
        Assert.Null(abierto<MenuPrincipal>());
        Assert.True(inicio.Visible);
        inicio.Close();
    }

    [Fact]
    public void ElMenuAbreUsuariosYVuelveAlCerrarlo()
    {
        MenuPrincipal menu = new MenuPrincipal { sesion = "admin" };
        menu.Show();
        clic(menu, "btnModuloUsuario_Click");
        Usuarios modulo = abierto<Usuarios>();
        Assert.Equal("admin", modulo.sesion);
        Assert.False(menu.Visible);
        modulo.Close();
        Assert.True(menu.Visible);
        menu.Close();
    }

    [Fact]
    public void ModificarGuardaYAnotaQuienLoHizo()
    {
        // El usuario de la sesión se cambia a sí mismo el nombre y la contraseña.
        string id = crearUsuario("paraModificar");
        // The session is the new user, so the audit row checked below must carry that user's id.
        Usuarios modulo = abrirModulo("btnUsuariosModificar_Click", "paraModificar");
        modUsuarios mod = abierto<modUsuarios>();
        elegirId(mod, "cmbModificarUsuarioID", id);
        Assert.Equal("paraModificar", control<TextBox>(mod, "txtModificarUsuarioUsuario").Text);
        Assert.Equal("", control<TextBox>(mod, "txtModificarUsuarioContrasena").Text);
        Assert.Equal("Vendedor", control<ComboBox>(mod, "cmbModificarUsuarioNivel").Text);
        control<TextBox>(mod, "txtModificarUsuarioUsuario").Text = "modificado";
        control<TextBox>(mod, "txtModificarUsuarioContrasena").Text = "nueva";
        control<TextBox>(mod, "txtModificarUsuarioTelefono").Text = "555999";
        // Index 0 is expected to be the administrator level, as the assertion on datos[6] shows.
        control<ComboBox>(mod, "cmbModificarUsuarioNivel").SelectedIndex = 0;
        clic(mod, "btnModificarUsuario_Click");

        // Columns from verUsuario: 1 user, 2 stored password, 5 phone, 6 level.
        String[] datos = fun.conseguirDatos("CALL verUsuario('" + id + "')");
        Assert.Equal("modificado", datos[1]);
        // The stored value is the salted hash, not the typed text, but it still verifies.
        Assert.NotEqual("nueva", datos[2]);
        Assert.Equal("True", fun.verificarUsuario("modificado", "nueva"));
        Assert.Equal("555999", datos[5]);
        Assert.Equal("administrador", datos[6]);
        // conseguirDatos reads only the first row, so ordering descending yields the newest
        // change.
        Assert.Equal(id, fun.conseguirDatos("SELECT idUsuario FROM bitacorausuarios ORDER BY idCambio DESC")[0]);
        Assert.True(mod.IsDisposed);
        Assert.True(modulo.Visible);
        modulo.Close();
    }

    [Fact]
    public void ModificarConUnCampoVacioNoGuardaNada()
    {
        string id = crearUsuario("incompleto");
        // If the maximum idCambio is unchanged afterwards, no audit row was written.
        string cambios = fun.getMaxId("bitacorausuarios", "idCambio");
        Usuarios modulo = abrirModulo("btnUsuariosModificar_Click");
        modUsuarios mod = abierto<modUsuarios>();
        elegirId(mod, "cmbModificarUsuarioID", id);
        control<TextBox>(mod, "txtModificarUsuarioUsuario").Text = "otro";
        control<TextBox>(mod, "txtModificarUsuarioNombre").Text = "";
        // The empty name makes the form show a warning box, which is answered here.
        responder(DialogResult.OK);
        clic(mod, "btnModificarUsuario_Click");

        Assert.Equal("incompleto", fun.conseguirDatos("CALL verUsuario('" + id + "')")[1]);
        Assert.Equal(cambios, fun.getMaxId("bitacorausuarios", "idCambio"));
        Assert.False(mod.IsDisposed);

        // La contraseña en blanco deja la guardada.
        control<TextBox>(mod, "txtModificarUsuarioNombre").Text = "Nombre";
        clic(mod, "btnModificarUsuario_Click");
        // The password is still 'clave' from crearUsuario, showing that a blank box keeps the
        // stored value.
        Assert.Equal(new[] { "otro", "clave" }, fun.conseguirDatos("CALL verUsuario('" + id + "')").Skip(1).Take(2));
        modulo.Close();
    }

    [Fact]
    public void EliminarPideConfirmacionYAnotaElCambio()
    {
        string id = crearUsuario("paraEliminar");
        Usuarios modulo = abrirModulo("btnUsuariosEliminar_Click");
        EliminarUsuario eliminar = abierto<EliminarUsuario>();
        elegirId(eliminar, "cmbEliminarUsuario", id);
        // Answering No leaves the user in place, but the form still closes.
        responder(DialogResult.No);
        clic(eliminar, "btnEliminarUsuarioAceptar_Click");
        Assert.True(eliminar.IsDisposed);
        Assert.Equal(id, fun.conseguirId("paraEliminar"));

        clic(modulo, "btnUsuariosEliminar_Click");
        eliminar = abierto<EliminarUsuario>();
        elegirId(eliminar, "cmbEliminarUsuario", id);
        responder(DialogResult.Yes);
        clic(eliminar, "btnEliminarUsuarioAceptar_Click");
        // conseguirId returns an empty string once no row matches.
        Assert.Equal("", fun.conseguirId("paraEliminar"));
        String[] cambio = fun.conseguirDatos("SELECT idUsuario, Cambio FROM bitacorausuarios ORDER BY idCambio DESC");
        // The session defaults to admin, so the change is logged under admin's id, with the exact
        // call text as the change.
        Assert.Equal(new[] { fun.conseguirId("admin"), "CALL eliminarUsuario('" + id + "')" }, cambio);
        Assert.True(modulo.Visible);
        modulo.Close();
    }
}
