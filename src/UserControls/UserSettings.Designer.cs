namespace TimerTaskClient.UserControls {
    partial class UserSettings {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            labelName = new Label();
            labelEmail = new Label();
            comboBoxRight = new ComboBox();
            buttonResetPassword = new Button();
            buttonDelete = new Button();
            SuspendLayout();
            // 
            // labelName
            // 
            labelName.AutoEllipsis = true;
            labelName.Location = new Point(3, 8);
            labelName.Name = "labelName";
            labelName.Size = new Size(220, 20);
            labelName.TabIndex = 0;
            // 
            // labelEmail
            // 
            labelEmail.AutoEllipsis = true;
            labelEmail.Location = new Point(229, 8);
            labelEmail.Name = "labelEmail";
            labelEmail.Size = new Size(280, 20);
            labelEmail.TabIndex = 1;
            // 
            // comboBoxRight
            // 
            comboBoxRight.BackColor = Color.FromArgb(45, 45, 50);
            comboBoxRight.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRight.FlatStyle = FlatStyle.Flat;
            comboBoxRight.ForeColor = Color.FromArgb(210, 210, 210);
            comboBoxRight.Location = new Point(515, 4);
            comboBoxRight.Name = "comboBoxRight";
            comboBoxRight.Size = new Size(140, 25);
            comboBoxRight.TabIndex = 2;
            // 
            // buttonResetPassword
            // 
            buttonResetPassword.FlatAppearance.BorderSize = 0;
            buttonResetPassword.FlatStyle = FlatStyle.Flat;
            buttonResetPassword.Image = TimerTaskClient.Properties.Resources.reset24black;
            buttonResetPassword.ImageAlign = ContentAlignment.MiddleLeft;
            buttonResetPassword.Location = new Point(665, 2);
            buttonResetPassword.Name = "buttonResetPassword";
            buttonResetPassword.Size = new Size(200, 30);
            buttonResetPassword.TabIndex = 3;
            buttonResetPassword.Text = "Passwort zurücksetzen";
            buttonResetPassword.TextAlign = ContentAlignment.MiddleRight;
            buttonResetPassword.UseVisualStyleBackColor = true;
            buttonResetPassword.Click += buttonResetPassword_Click;
            // 
            // buttonDelete
            // 
            buttonDelete.FlatAppearance.BorderSize = 0;
            buttonDelete.FlatStyle = FlatStyle.Flat;
            buttonDelete.Image = TimerTaskClient.Properties.Resources.delete_24_D2D2D2;
            buttonDelete.Location = new Point(875, 2);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new Size(35, 30);
            buttonDelete.TabIndex = 4;
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // UserSettings
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(35, 35, 40);
            Controls.Add(buttonDelete);
            Controls.Add(buttonResetPassword);
            Controls.Add(comboBoxRight);
            Controls.Add(labelEmail);
            Controls.Add(labelName);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Name = "UserSettings";
            Size = new Size(920, 34);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelEmail;
        internal System.Windows.Forms.ComboBox comboBoxRight;
        internal System.Windows.Forms.Button buttonResetPassword;
        internal System.Windows.Forms.Button buttonDelete;
    }
}
