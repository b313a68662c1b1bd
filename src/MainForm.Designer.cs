namespace TimerTaskClient {
    partial class MainForm {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            buttonMenu = new Button();
            labelStatus = new Label();
            navigationBar1 = new FlowLayoutPanel();
            buttonTimeRecording = new Button();
            buttonAnalytic = new Button();
            buttonAdmin = new Button();
            buttonAccount = new Button();
            panelLogin = new Panel();
            labelLoginTitle = new Label();
            labelEmail = new Label();
            textBoxEmail = new TextBox();
            labelPassword = new Label();
            textBoxPassword = new TextBox();
            buttonLogin = new Button();
            labelRegisterTitle = new Label();
            labelFirstName = new Label();
            textBoxFirstName = new TextBox();
            labelLastName = new Label();
            textBoxLastName = new TextBox();
            labelDepartment = new Label();
            comboBoxDepartment = new ComboBox();
            buttonRegister = new Button();
            panelAccount = new Panel();
            labelAccountTitle = new Label();
            labelNewFirstName = new Label();
            textBoxNewFirstName = new TextBox();
            labelNewLastName = new Label();
            textBoxNewLastName = new TextBox();
            buttonChangeName = new Button();
            labelNewPassword = new Label();
            textBoxNewPassword = new TextBox();
            buttonChangePassword = new Button();
            timeRecording1 = new TimerTaskClient.UserControls.TimeRecording();
            analyticTool1 = new TimerTaskClient.UserControls.AnalyticTool();
            navigationBar1.SuspendLayout();
            panelLogin.SuspendLayout();
            panelAccount.SuspendLayout();
            SuspendLayout();
            // 
            // buttonMenu
            // 
            buttonMenu.FlatAppearance.BorderSize = 0;
            buttonMenu.FlatStyle = FlatStyle.Flat;
            buttonMenu.Image = TimerTaskClient.Properties.Resources.menu_24white;
            buttonMenu.Location = new Point(5, 3);
            buttonMenu.Name = "buttonMenu";
            buttonMenu.Size = new Size(35, 34);
            buttonMenu.TabIndex = 0;
            buttonMenu.UseVisualStyleBackColor = true;
            buttonMenu.Visible = false;
            buttonMenu.Click += buttonMenu_Click;
            // 
            // labelStatus
            // 
            labelStatus.AutoSize = true;
            labelStatus.Location = new Point(50, 12);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new Size(0, 17);
            labelStatus.TabIndex = 1;
            // 
            // navigationBar1
            // 
            navigationBar1.Controls.Add(buttonTimeRecording);
            navigationBar1.Controls.Add(buttonAnalytic);
            navigationBar1.Controls.Add(buttonAdmin);
            navigationBar1.Controls.Add(buttonAccount);
            navigationBar1.BackColor = Color.FromArgb(35, 35, 40);
            navigationBar1.FlowDirection = FlowDirection.TopDown;
            navigationBar1.Location = new Point(0, 40);
            navigationBar1.Name = "navigationBar1";
            navigationBar1.Size = new Size(180, 570);
            navigationBar1.TabIndex = 2;
            navigationBar1.Visible = false;
            navigationBar1.WrapContents = false;
            // 
            // buttonTimeRecording
            // 
            buttonTimeRecording.FlatAppearance.BorderSize = 0;
            buttonTimeRecording.FlatStyle = FlatStyle.Flat;
            buttonTimeRecording.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            buttonTimeRecording.Margin = new Padding(3);
            buttonTimeRecording.Name = "buttonTimeRecording";
            buttonTimeRecording.Size = new Size(170, 34);
            buttonTimeRecording.TabIndex = 3;
            buttonTimeRecording.Text = "Zeiterfassung";
            buttonTimeRecording.UseVisualStyleBackColor = true;
            buttonTimeRecording.Click += buttonTimeRecording_Click;
            // 
            // buttonAnalytic
            // 
            buttonAnalytic.FlatAppearance.BorderSize = 0;
            buttonAnalytic.FlatStyle = FlatStyle.Flat;
            buttonAnalytic.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            buttonAnalytic.Margin = new Padding(3);
            buttonAnalytic.Name = "buttonAnalytic";
            buttonAnalytic.Size = new Size(170, 34);
            buttonAnalytic.TabIndex = 4;
            buttonAnalytic.Text = "Analyse";
            buttonAnalytic.UseVisualStyleBackColor = true;
            buttonAnalytic.Click += buttonAnalytic_Click;
            // 
            // buttonAdmin
            // 
            buttonAdmin.FlatAppearance.BorderSize = 0;
            buttonAdmin.FlatStyle = FlatStyle.Flat;
            buttonAdmin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            buttonAdmin.Margin = new Padding(3);
            buttonAdmin.Name = "buttonAdmin";
            buttonAdmin.Size = new Size(170, 34);
            buttonAdmin.TabIndex = 5;
            buttonAdmin.Text = "Verwaltung";
            buttonAdmin.UseVisualStyleBackColor = true;
            buttonAdmin.Click += buttonAdmin_Click;
            // 
            // buttonAccount
            // 
            buttonAccount.FlatAppearance.BorderSize = 0;
            buttonAccount.FlatStyle = FlatStyle.Flat;
            buttonAccount.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            buttonAccount.Margin = new Padding(3);
            buttonAccount.Name = "buttonAccount";
            buttonAccount.Size = new Size(170, 34);
            buttonAccount.TabIndex = 6;
            buttonAccount.Text = "Konto";
            buttonAccount.UseVisualStyleBackColor = true;
            buttonAccount.Click += buttonAccount_Click;
            // 
            // panelLogin
            // 
            panelLogin.Controls.Add(buttonRegister);
            panelLogin.Controls.Add(comboBoxDepartment);
            panelLogin.Controls.Add(labelDepartment);
            panelLogin.Controls.Add(textBoxLastName);
            panelLogin.Controls.Add(labelLastName);
            panelLogin.Controls.Add(textBoxFirstName);
            panelLogin.Controls.Add(labelFirstName);
            panelLogin.Controls.Add(labelRegisterTitle);
            panelLogin.Controls.Add(buttonLogin);
            panelLogin.Controls.Add(textBoxPassword);
            panelLogin.Controls.Add(labelPassword);
            panelLogin.Controls.Add(textBoxEmail);
            panelLogin.Controls.Add(labelEmail);
            panelLogin.Controls.Add(labelLoginTitle);
            panelLogin.Location = new Point(185, 40);
            panelLogin.Name = "panelLogin";
            panelLogin.Size = new Size(520, 520);
            panelLogin.TabIndex = 7;
            // 
            // labelLoginTitle
            // 
            labelLoginTitle.AutoSize = true;
            labelLoginTitle.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelLoginTitle.ForeColor = Color.FromArgb(17, 162, 197);
            labelLoginTitle.Location = new Point(22, 16);
            labelLoginTitle.Name = "labelLoginTitle";
            labelLoginTitle.Size = new Size(200, 31);
            labelLoginTitle.TabIndex = 8;
            labelLoginTitle.Text = "Anmelden";
            // 
            // labelEmail
            // 
            labelEmail.AutoSize = true;
            labelEmail.Location = new Point(22, 70);
            labelEmail.Name = "labelEmail";
            labelEmail.Size = new Size(100, 17);
            labelEmail.TabIndex = 9;
            labelEmail.Text = "E-Mail:";
            // 
            // textBoxEmail
            // 
            textBoxEmail.BackColor = Color.FromArgb(45, 45, 50);
            textBoxEmail.BorderStyle = BorderStyle.FixedSingle;
            textBoxEmail.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxEmail.Location = new Point(130, 67);
            textBoxEmail.Name = "textBoxEmail";
            textBoxEmail.Size = new Size(250, 25);
            textBoxEmail.TabIndex = 10;
            // 
            // labelPassword
            // 
            labelPassword.AutoSize = true;
            labelPassword.Location = new Point(22, 105);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new Size(100, 17);
            labelPassword.TabIndex = 11;
            labelPassword.Text = "Passwort:";
            // 
            // textBoxPassword
            // 
            textBoxPassword.BackColor = Color.FromArgb(45, 45, 50);
            textBoxPassword.BorderStyle = BorderStyle.FixedSingle;
            textBoxPassword.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxPassword.Location = new Point(130, 102);
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.Size = new Size(250, 25);
            textBoxPassword.TabIndex = 12;
            textBoxPassword.UseSystemPasswordChar = true;
            // 
            // buttonLogin
            // 
            buttonLogin.BackColor = Color.FromArgb(35, 35, 40);
            buttonLogin.FlatAppearance.BorderSize = 0;
            buttonLogin.FlatStyle = FlatStyle.Flat;
            buttonLogin.Location = new Point(130, 140);
            buttonLogin.Name = "buttonLogin";
            buttonLogin.Size = new Size(250, 34);
            buttonLogin.TabIndex = 13;
            buttonLogin.Text = "Anmelden";
            buttonLogin.UseVisualStyleBackColor = false;
            buttonLogin.Click += buttonLogin_Click;
            // 
            // labelRegisterTitle
            // 
            labelRegisterTitle.AutoSize = true;
            labelRegisterTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            labelRegisterTitle.ForeColor = Color.FromArgb(17, 162, 197);
            labelRegisterTitle.Location = new Point(22, 205);
            labelRegisterTitle.Name = "labelRegisterTitle";
            labelRegisterTitle.Size = new Size(200, 21);
            labelRegisterTitle.TabIndex = 14;
            labelRegisterTitle.Text = "Neu registrieren (mit E-Mail und Passwort oben)";
            // 
            // labelFirstName
            // 
            labelFirstName.AutoSize = true;
            labelFirstName.Location = new Point(22, 245);
            labelFirstName.Name = "labelFirstName";
            labelFirstName.Size = new Size(100, 17);
            labelFirstName.TabIndex = 15;
            labelFirstName.Text = "Vorname:";
            // 
            // textBoxFirstName
            // 
            textBoxFirstName.BackColor = Color.FromArgb(45, 45, 50);
            textBoxFirstName.BorderStyle = BorderStyle.FixedSingle;
            textBoxFirstName.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxFirstName.Location = new Point(130, 242);
            textBoxFirstName.Name = "textBoxFirstName";
            textBoxFirstName.Size = new Size(250, 25);
            textBoxFirstName.TabIndex = 16;
            // 
            // labelLastName
            // 
            labelLastName.AutoSize = true;
            labelLastName.Location = new Point(22, 280);
            labelLastName.Name = "labelLastName";
            labelLastName.Size = new Size(100, 17);
            labelLastName.TabIndex = 17;
            labelLastName.Text = "Nachname:";
            // 
            // textBoxLastName
            // 
            textBoxLastName.BackColor = Color.FromArgb(45, 45, 50);
            textBoxLastName.BorderStyle = BorderStyle.FixedSingle;
            textBoxLastName.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxLastName.Location = new Point(130, 277);
            textBoxLastName.Name = "textBoxLastName";
            textBoxLastName.Size = new Size(250, 25);
            textBoxLastName.TabIndex = 18;
            // 
            // labelDepartment
            // 
            labelDepartment.AutoSize = true;
            labelDepartment.Location = new Point(22, 315);
            labelDepartment.Name = "labelDepartment";
            labelDepartment.Size = new Size(100, 17);
            labelDepartment.TabIndex = 19;
            labelDepartment.Text = "Abteilung:";
            // 
            // comboBoxDepartment
            // 
            comboBoxDepartment.BackColor = Color.FromArgb(45, 45, 50);
            comboBoxDepartment.DisplayMember = "Name";
            comboBoxDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDepartment.FlatStyle = FlatStyle.Flat;
            comboBoxDepartment.ForeColor = Color.FromArgb(210, 210, 210);
            comboBoxDepartment.Location = new Point(130, 312);
            comboBoxDepartment.Name = "comboBoxDepartment";
            comboBoxDepartment.Size = new Size(250, 25);
            comboBoxDepartment.TabIndex = 20;
            // 
            // buttonRegister
            // 
            buttonRegister.BackColor = Color.FromArgb(35, 35, 40);
            buttonRegister.FlatAppearance.BorderSize = 0;
            buttonRegister.FlatStyle = FlatStyle.Flat;
            buttonRegister.Location = new Point(130, 350);
            buttonRegister.Name = "buttonRegister";
            buttonRegister.Size = new Size(250, 34);
            buttonRegister.TabIndex = 21;
            buttonRegister.Text = "Registrieren";
            buttonRegister.UseVisualStyleBackColor = false;
            buttonRegister.Click += buttonRegister_Click;
            // 
            // panelAccount
            // 
            panelAccount.Controls.Add(buttonChangePassword);
            panelAccount.Controls.Add(textBoxNewPassword);
            panelAccount.Controls.Add(labelNewPassword);
            panelAccount.Controls.Add(buttonChangeName);
            panelAccount.Controls.Add(textBoxNewLastName);
            panelAccount.Controls.Add(labelNewLastName);
            panelAccount.Controls.Add(textBoxNewFirstName);
            panelAccount.Controls.Add(labelNewFirstName);
            panelAccount.Controls.Add(labelAccountTitle);
            panelAccount.Location = new Point(185, 40);
            panelAccount.Name = "panelAccount";
            panelAccount.Size = new Size(520, 520);
            panelAccount.TabIndex = 22;
            // 
            // labelAccountTitle
            // 
            labelAccountTitle.AutoSize = true;
            labelAccountTitle.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelAccountTitle.ForeColor = Color.FromArgb(17, 162, 197);
            labelAccountTitle.Location = new Point(22, 16);
            labelAccountTitle.Name = "labelAccountTitle";
            labelAccountTitle.Size = new Size(200, 31);
            labelAccountTitle.TabIndex = 23;
            labelAccountTitle.Text = "Konto";
            // 
            // labelNewFirstName
            // 
            labelNewFirstName.AutoSize = true;
            labelNewFirstName.Location = new Point(22, 70);
            labelNewFirstName.Name = "labelNewFirstName";
            labelNewFirstName.Size = new Size(100, 17);
            labelNewFirstName.TabIndex = 24;
            labelNewFirstName.Text = "Vorname:";
            // 
            // textBoxNewFirstName
            // 
            textBoxNewFirstName.BackColor = Color.FromArgb(45, 45, 50);
            textBoxNewFirstName.BorderStyle = BorderStyle.FixedSingle;
            textBoxNewFirstName.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxNewFirstName.Location = new Point(150, 67);
            textBoxNewFirstName.Name = "textBoxNewFirstName";
            textBoxNewFirstName.Size = new Size(250, 25);
            textBoxNewFirstName.TabIndex = 25;
            // 
            // labelNewLastName
            // 
            labelNewLastName.AutoSize = true;
            labelNewLastName.Location = new Point(22, 105);
            labelNewLastName.Name = "labelNewLastName";
            labelNewLastName.Size = new Size(100, 17);
            labelNewLastName.TabIndex = 26;
            labelNewLastName.Text = "Nachname:";
            // 
            // textBoxNewLastName
            // 
            textBoxNewLastName.BackColor = Color.FromArgb(45, 45, 50);
            textBoxNewLastName.BorderStyle = BorderStyle.FixedSingle;
            textBoxNewLastName.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxNewLastName.Location = new Point(150, 102);
            textBoxNewLastName.Name = "textBoxNewLastName";
            textBoxNewLastName.Size = new Size(250, 25);
            textBoxNewLastName.TabIndex = 27;
            // 
            // buttonChangeName
            // 
            buttonChangeName.BackColor = Color.FromArgb(35, 35, 40);
            buttonChangeName.FlatAppearance.BorderSize = 0;
            buttonChangeName.FlatStyle = FlatStyle.Flat;
            buttonChangeName.Location = new Point(150, 140);
            buttonChangeName.Name = "buttonChangeName";
            buttonChangeName.Size = new Size(250, 34);
            buttonChangeName.TabIndex = 28;
            buttonChangeName.Text = "Namen ändern";
            buttonChangeName.UseVisualStyleBackColor = false;
            buttonChangeName.Click += buttonChangeName_Click;
            // 
            // labelNewPassword
            // 
            labelNewPassword.AutoSize = true;
            labelNewPassword.Location = new Point(22, 205);
            labelNewPassword.Name = "labelNewPassword";
            labelNewPassword.Size = new Size(120, 17);
            labelNewPassword.TabIndex = 29;
            labelNewPassword.Text = "Neues Passwort:";
            // 
            // textBoxNewPassword
            // 
            textBoxNewPassword.BackColor = Color.FromArgb(45, 45, 50);
            textBoxNewPassword.BorderStyle = BorderStyle.FixedSingle;
            textBoxNewPassword.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxNewPassword.Location = new Point(150, 202);
            textBoxNewPassword.Name = "textBoxNewPassword";
            textBoxNewPassword.Size = new Size(250, 25);
            textBoxNewPassword.TabIndex = 30;
            textBoxNewPassword.UseSystemPasswordChar = true;
            // 
            // buttonChangePassword
            // 
            buttonChangePassword.BackColor = Color.FromArgb(35, 35, 40);
            buttonChangePassword.FlatAppearance.BorderSize = 0;
            buttonChangePassword.FlatStyle = FlatStyle.Flat;
            buttonChangePassword.Location = new Point(150, 240);
            buttonChangePassword.Name = "buttonChangePassword";
            buttonChangePassword.Size = new Size(250, 34);
            buttonChangePassword.TabIndex = 31;
            buttonChangePassword.Text = "Passwort ändern";
            buttonChangePassword.UseVisualStyleBackColor = false;
            buttonChangePassword.Click += buttonChangePassword_Click;
            // 
            // timeRecording1
            // 
            timeRecording1.Location = new Point(185, 40);
            timeRecording1.Name = "timeRecording1";
            timeRecording1.Size = new Size(900, 525);
            timeRecording1.TabIndex = 32;
            // 
            // analyticTool1
            // 
            analyticTool1.Location = new Point(185, 40);
            analyticTool1.Name = "analyticTool1";
            analyticTool1.TabIndex = 33;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(45, 45, 50);
            ClientSize = new Size(1110, 610);
            Controls.Add(analyticTool1);
            Controls.Add(timeRecording1);
            Controls.Add(panelAccount);
            Controls.Add(panelLogin);
            Controls.Add(navigationBar1);
            Controls.Add(labelStatus);
            Controls.Add(buttonMenu);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Zeiterfassung";
            navigationBar1.ResumeLayout(false);
            navigationBar1.PerformLayout();
            panelLogin.ResumeLayout(false);
            panelLogin.PerformLayout();
            panelAccount.ResumeLayout(false);
            panelAccount.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Button buttonMenu;
        internal System.Windows.Forms.Label labelStatus;
        internal System.Windows.Forms.FlowLayoutPanel navigationBar1;
        internal System.Windows.Forms.Button buttonTimeRecording;
        internal System.Windows.Forms.Button buttonAnalytic;
        internal System.Windows.Forms.Button buttonAdmin;
        internal System.Windows.Forms.Button buttonAccount;
        internal System.Windows.Forms.Panel panelLogin;
        private System.Windows.Forms.Label labelLoginTitle;
        private System.Windows.Forms.Label labelEmail;
        internal System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelPassword;
        internal System.Windows.Forms.TextBox textBoxPassword;
        internal System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Label labelRegisterTitle;
        private System.Windows.Forms.Label labelFirstName;
        internal System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label labelLastName;
        internal System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelDepartment;
        internal System.Windows.Forms.ComboBox comboBoxDepartment;
        internal System.Windows.Forms.Button buttonRegister;
        internal System.Windows.Forms.Panel panelAccount;
        private System.Windows.Forms.Label labelAccountTitle;
        private System.Windows.Forms.Label labelNewFirstName;
        internal System.Windows.Forms.TextBox textBoxNewFirstName;
        private System.Windows.Forms.Label labelNewLastName;
        internal System.Windows.Forms.TextBox textBoxNewLastName;
        internal System.Windows.Forms.Button buttonChangeName;
        private System.Windows.Forms.Label labelNewPassword;
        internal System.Windows.Forms.TextBox textBoxNewPassword;
        internal System.Windows.Forms.Button buttonChangePassword;
        internal TimerTaskClient.UserControls.TimeRecording timeRecording1;
        internal TimerTaskClient.UserControls.AnalyticTool analyticTool1;
    }
}
