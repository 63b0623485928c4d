namespace BaseDeDatos
{
    partial class modUsuarios
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            txtModificarUsuarioTelefono = new TextBox();
            label7 = new Label();
            txtModificarUsuarioApellido = new TextBox();
            txtModificarUsuarioNombre = new TextBox();
            label6 = new Label();
            label5 = new Label();
            cmbModificarUsuarioNivel = new ComboBox();
            label4 = new Label();
            txtModificarUsuarioContrasena = new TextBox();
            label3 = new Label();
            txtModificarUsuarioUsuario = new TextBox();
            label2 = new Label();
            label1 = new Label();
            btnCancelarAModificarUsuario = new Button();
            btnModificarUsuario = new Button();
            cmbModificarUsuarioID = new ComboBox();
            SuspendLayout();
            // 
            // txtModificarUsuarioTelefono
            // 
            txtModificarUsuarioTelefono.Location = new Point(362, 92);
            txtModificarUsuarioTelefono.Name = "txtModificarUsuarioTelefono";
            txtModificarUsuarioTelefono.Size = new Size(140, 23);
            txtModificarUsuarioTelefono.TabIndex = 31;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(300, 95);
            label7.Name = "label7";
            label7.Size = new Size(52, 15);
            label7.TabIndex = 30;
            label7.Text = "Telefono";
            // 
            // txtModificarUsuarioApellido
            // 
            txtModificarUsuarioApellido.Location = new Point(362, 51);
            txtModificarUsuarioApellido.Name = "txtModificarUsuarioApellido";
            txtModificarUsuarioApellido.Size = new Size(140, 23);
            txtModificarUsuarioApellido.TabIndex = 29;
            // 
            // txtModificarUsuarioNombre
            // 
            txtModificarUsuarioNombre.Location = new Point(362, 9);
            txtModificarUsuarioNombre.Name = "txtModificarUsuarioNombre";
            txtModificarUsuarioNombre.Size = new Size(140, 23);
            txtModificarUsuarioNombre.TabIndex = 28;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(300, 54);
            label6.Name = "label6";
            label6.Size = new Size(56, 15);
            label6.TabIndex = 27;
            label6.Text = "Apellidos";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(300, 15);
            label5.Name = "label5";
            label5.Size = new Size(56, 15);
            label5.TabIndex = 26;
            label5.Text = "Nombres";
            // 
            // cmbModificarUsuarioNivel
            // 
            cmbModificarUsuarioNivel.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbModificarUsuarioNivel.FormattingEnabled = true;
            cmbModificarUsuarioNivel.Items.AddRange(new object[] { "Administrador", "Vendedor" });
            cmbModificarUsuarioNivel.Location = new Point(86, 142);
            cmbModificarUsuarioNivel.Name = "cmbModificarUsuarioNivel";
            cmbModificarUsuarioNivel.Size = new Size(133, 23);
            cmbModificarUsuarioNivel.TabIndex = 25;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 142);
            label4.Name = "label4";
            label4.Size = new Size(34, 15);
            label4.TabIndex = 24;
            label4.Text = "Nivel";
            // 
            // txtModificarUsuarioContrasena
            // 
            txtModificarUsuarioContrasena.Location = new Point(86, 97);
            txtModificarUsuarioContrasena.Name = "txtModificarUsuarioContrasena";
            txtModificarUsuarioContrasena.Size = new Size(133, 23);
            txtModificarUsuarioContrasena.TabIndex = 23;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 100);
            label3.Name = "label3";
            label3.Size = new Size(67, 15);
            label3.TabIndex = 22;
            label3.Text = "Contraseña";
            // 
            // txtModificarUsuarioUsuario
            // 
            txtModificarUsuarioUsuario.Location = new Point(86, 51);
            txtModificarUsuarioUsuario.Name = "txtModificarUsuarioUsuario";
            txtModificarUsuarioUsuario.Size = new Size(133, 23);
            txtModificarUsuarioUsuario.TabIndex = 21;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 54);
            label2.Name = "label2";
            label2.Size = new Size(47, 15);
            label2.TabIndex = 20;
            label2.Text = "Usuario";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Size = new Size(18, 15);
            label1.TabIndex = 18;
            label1.Text = "ID";
            // 
            // btnCancelarAModificarUsuario
            // 
            btnCancelarAModificarUsuario.Location = new Point(352, 223);
            btnCancelarAModificarUsuario.Name = "btnCancelarAModificarUsuario";
            btnCancelarAModificarUsuario.Size = new Size(75, 23);
            btnCancelarAModificarUsuario.TabIndex = 17;
            btnCancelarAModificarUsuario.Text = "Cancelar";
            btnCancelarAModificarUsuario.UseVisualStyleBackColor = true;
            btnCancelarAModificarUsuario.Click += btnCancelarAModificarUsuario_Click;
            // 
            // btnModificarUsuario
            // 
            btnModificarUsuario.Location = new Point(433, 223);
            btnModificarUsuario.Name = "btnModificarUsuario";
            btnModificarUsuario.Size = new Size(75, 23);
            btnModificarUsuario.TabIndex = 16;
            btnModificarUsuario.Text = "Modificar";
            btnModificarUsuario.UseVisualStyleBackColor = true;
            btnModificarUsuario.Click += btnModificarUsuario_Click;
            // 
            // cmbModificarUsuarioID
            // 
            cmbModificarUsuarioID.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbModificarUsuarioID.FormattingEnabled = true;
            cmbModificarUsuarioID.Items.AddRange(new object[] { "Administrador", "Vendedor" });
            cmbModificarUsuarioID.Location = new Point(86, 9);
            cmbModificarUsuarioID.Name = "cmbModificarUsuarioID";
            cmbModificarUsuarioID.Size = new Size(133, 23);
            cmbModificarUsuarioID.TabIndex = 32;
            cmbModificarUsuarioID.SelectedIndexChanged += cmbModificarUsuarioID_SelectedIndexChanged;
            // 
            // modUsuarios
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(520, 255);
            Controls.Add(cmbModificarUsuarioID);
            Controls.Add(txtModificarUsuarioTelefono);
            Controls.Add(label7);
            Controls.Add(txtModificarUsuarioApellido);
            Controls.Add(txtModificarUsuarioNombre);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(cmbModificarUsuarioNivel);
            Controls.Add(label4);
            Controls.Add(txtModificarUsuarioContrasena);
            Controls.Add(label3);
            Controls.Add(txtModificarUsuarioUsuario);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(btnCancelarAModificarUsuario);
            Controls.Add(btnModificarUsuario);
            Name = "modUsuarios";
            Text = "modUsuarios";
            Load += modUsuarios_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox txtModificarUsuarioTelefono;
        private Label label7;
        private TextBox txtModificarUsuarioApellido;
        private TextBox txtModificarUsuarioNombre;
        private Label label6;
        private Label label5;
        private ComboBox cmbModificarUsuarioNivel;
        private Label label4;
        private TextBox txtModificarUsuarioContrasena;
        private Label label3;
        private TextBox txtModificarUsuarioUsuario;
        private Label label2;
        private Label label1;
        private Button btnCancelarAModificarUsuario;
        private Button btnModificarUsuario;
        private ComboBox cmbModificarUsuarioID;
    }
}
