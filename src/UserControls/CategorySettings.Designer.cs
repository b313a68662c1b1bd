namespace TimerTaskClient.UserControls {
    partial class CategorySettings {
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
            textBoxName = new TextBox();
            buttonDelete = new Button();
            SuspendLayout();
            // 
            // textBoxName
            // 
            textBoxName.BackColor = Color.FromArgb(45, 45, 50);
            textBoxName.BorderStyle = BorderStyle.FixedSingle;
            textBoxName.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxName.Location = new Point(3, 5);
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(190, 25);
            textBoxName.TabIndex = 0;
            textBoxName.KeyDown += textBoxName_KeyDown;
            textBoxName.Leave += textBoxName_Leave;
            // 
            // buttonDelete
            // 
            buttonDelete.FlatAppearance.BorderSize = 0;
            buttonDelete.FlatStyle = FlatStyle.Flat;
            buttonDelete.Image = TimerTaskClient.Properties.Resources.delete_24_D2D2D2;
            buttonDelete.Location = new Point(197, 2);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new Size(35, 30);
            buttonDelete.TabIndex = 1;
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // CategorySettings
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(35, 35, 40);
            Controls.Add(buttonDelete);
            Controls.Add(textBoxName);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Name = "CategorySettings";
            Size = new Size(236, 34);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.TextBox textBoxName;
        internal System.Windows.Forms.Button buttonDelete;
    }
}
