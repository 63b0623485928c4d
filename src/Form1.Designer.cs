namespace BaseDeDatos
{
    partial class Form1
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
            btnInicio = new Button();
            txtInicioUsuario = new TextBox();
            txtInicioCont = new TextBox();
            label1 = new Label();
            label2 = new Label();
            SuspendLayout();
            // 
            // btnInicio
            // 
            btnInicio.Location = new Point(156, 132);
            btnInicio.Name = "btnInicio";
            btnInicio.Size = new Size(93, 33);
            btnInicio.TabIndex = 0;
            btnInicio.Text = "Iniciar Sesión";
            btnInicio.UseVisualStyleBackColor = true;
            btnInicio.Click += btnInicio_Click;
            // 
            // txtInicioUsuario
            // 
            txtInicioUsuario.Location = new Point(11, 28);
            txtInicioUsuario.Name = "txtInicioUsuario";
            txtInicioUsuario.Size = new Size(381, 23);
            txtInicioUsuario.TabIndex = 1;
            // 
            // txtInicioCont
            // 
            txtInicioCont.Location = new Point(11, 87);
            txtInicioCont.Name = "txtInicioCont";
            txtInicioCont.Size = new Size(381, 23);
            txtInicioCont.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(11, 10);
            label1.Name = "label1";
            label1.Size = new Size(47, 15);
            label1.TabIndex = 3;
            label1.Text = "Usuario";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(11, 69);
            label2.Name = "label2";
            label2.Size = new Size(67, 15);
            label2.TabIndex = 4;
            label2.Text = "Contraseña";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(404, 177);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtInicioCont);
            Controls.Add(txtInicioUsuario);
            Controls.Add(btnInicio);
            Name = "Form1";
            Text = "Form1";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button btnInicio;
        private TextBox txtInicioUsuario;
        private TextBox txtInicioCont;
        private Label label1;
        private Label label2;
    }
}
