namespace BaseDeDatos
{
    partial class MenuPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPrincipal));
            btnModuloUsuario = new Button();
            label1 = new Label();
            lblUsuario = new Label();
            SuspendLayout();
            // 
            // btnModuloUsuario
            // 
            btnModuloUsuario.BackgroundImageLayout = ImageLayout.Stretch;
            btnModuloUsuario.Image = (Image)resources.GetObject("btnModuloUsuario.Image");
            btnModuloUsuario.Location = new Point(29, 41);
            btnModuloUsuario.Name = "btnModuloUsuario";
            btnModuloUsuario.Size = new Size(153, 152);
            btnModuloUsuario.TabIndex = 0;
            btnModuloUsuario.UseVisualStyleBackColor = true;
            btnModuloUsuario.Click += btnModuloUsuario_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(47, 15);
            label1.TabIndex = 1;
            label1.Text = "Sesión: ";
            // 
            // lblUsuario
            // 
            lblUsuario.AutoSize = true;
            lblUsuario.Location = new Point(65, 9);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Size = new Size(0, 15);
            lblUsuario.TabIndex = 2;
            // 
            // MenuPrincipal
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(217, 226);
            Controls.Add(lblUsuario);
            Controls.Add(label1);
            Controls.Add(btnModuloUsuario);
            Name = "MenuPrincipal";
            Text = "MenuPrincipal";
            Load += MenuPrincipal_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button btnModuloUsuario;
        private Label label1;
        private Label lblUsuario;
    }
}
