namespace BaseDeDatos
{
    partial class Usuarios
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
            btnUsuariosModificar = new Button();
            btnUsuariosEliminar = new Button();
            SuspendLayout();
            // 
            // btnUsuariosModificar
            // 
            btnUsuariosModificar.Location = new Point(12, 12);
            btnUsuariosModificar.Name = "btnUsuariosModificar";
            btnUsuariosModificar.Size = new Size(130, 33);
            btnUsuariosModificar.TabIndex = 0;
            btnUsuariosModificar.Text = "Modificar Usuario";
            btnUsuariosModificar.UseVisualStyleBackColor = true;
            btnUsuariosModificar.Click += btnUsuariosModificar_Click;
            // 
            // btnUsuariosEliminar
            // 
            btnUsuariosEliminar.Location = new Point(12, 51);
            btnUsuariosEliminar.Name = "btnUsuariosEliminar";
            btnUsuariosEliminar.Size = new Size(130, 33);
            btnUsuariosEliminar.TabIndex = 1;
            btnUsuariosEliminar.Text = "Eliminar Usuario";
            btnUsuariosEliminar.UseVisualStyleBackColor = true;
            btnUsuariosEliminar.Click += btnUsuariosEliminar_Click;
            // 
            // Usuarios
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(154, 96);
            Controls.Add(btnUsuariosEliminar);
            Controls.Add(btnUsuariosModificar);
            Name = "Usuarios";
            Text = "Usuarios";
            ResumeLayout(false);
        }

        #endregion

        private Button btnUsuariosModificar;
        private Button btnUsuariosEliminar;
    }
}
