namespace BaseDeDatos
{
    partial class EliminarUsuario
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
            btnEliminarUsuarioCancelar = new Button();
            btnEliminarUsuarioAceptar = new Button();
            label1 = new Label();
            cmbEliminarUsuario = new ComboBox();
            SuspendLayout();
            // 
            // btnEliminarUsuarioCancelar
            // 
            btnEliminarUsuarioCancelar.ImeMode = ImeMode.NoControl;
            btnEliminarUsuarioCancelar.Location = new Point(26, 52);
            btnEliminarUsuarioCancelar.Name = "btnEliminarUsuarioCancelar";
            btnEliminarUsuarioCancelar.Size = new Size(75, 23);
            btnEliminarUsuarioCancelar.TabIndex = 7;
            btnEliminarUsuarioCancelar.Text = "Cancelar";
            btnEliminarUsuarioCancelar.UseVisualStyleBackColor = true;
            btnEliminarUsuarioCancelar.Click += btnEliminarUsuarioCancelar_Click;
            // 
            // btnEliminarUsuarioAceptar
            // 
            btnEliminarUsuarioAceptar.ImeMode = ImeMode.NoControl;
            btnEliminarUsuarioAceptar.Location = new Point(133, 52);
            btnEliminarUsuarioAceptar.Name = "btnEliminarUsuarioAceptar";
            btnEliminarUsuarioAceptar.Size = new Size(75, 23);
            btnEliminarUsuarioAceptar.TabIndex = 6;
            btnEliminarUsuarioAceptar.Text = "Eliminar";
            btnEliminarUsuarioAceptar.UseVisualStyleBackColor = true;
            btnEliminarUsuarioAceptar.Click += btnEliminarUsuarioAceptar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Size = new Size(18, 15);
            label1.TabIndex = 5;
            label1.Text = "ID";
            // 
            // cmbEliminarUsuario
            // 
            cmbEliminarUsuario.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEliminarUsuario.FormattingEnabled = true;
            cmbEliminarUsuario.Location = new Point(103, 12);
            cmbEliminarUsuario.Name = "cmbEliminarUsuario";
            cmbEliminarUsuario.Size = new Size(121, 23);
            cmbEliminarUsuario.TabIndex = 4;
            // 
            // EliminarUsuario
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(236, 87);
            ControlBox = false;
            Controls.Add(btnEliminarUsuarioCancelar);
            Controls.Add(btnEliminarUsuarioAceptar);
            Controls.Add(label1);
            Controls.Add(cmbEliminarUsuario);
            Name = "EliminarUsuario";
            Text = "EliminarUsuario";
            Load += EliminarUsuario_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button btnEliminarUsuarioCancelar;
        private Button btnEliminarUsuarioAceptar;
        private Label label1;
        private ComboBox cmbEliminarUsuario;
    }
}
