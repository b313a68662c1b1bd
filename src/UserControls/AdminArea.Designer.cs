namespace TimerTaskClient.UserControls {
    partial class AdminArea {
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
            label6 = new Label();
            flowLayoutUsers = new FlowLayoutPanel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            flowLayoutTopCategory = new FlowLayoutPanel();
            flowLayoutSubCategory = new FlowLayoutPanel();
            buttonAddTopCat = new Button();
            buttonAddSubCat = new Button();
            labelAmountOfUsers = new Label();
            SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point);
            label6.ForeColor = Color.FromArgb(17, 162, 197);
            label6.Location = new Point(22, 16);
            label6.Name = "label6";
            label6.Size = new Size(314, 31);
            label6.TabIndex = 52;
            label6.Text = "Organisation verwalten";
            // 
            // flowLayoutUsers
            // 
            flowLayoutUsers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutUsers.AutoScroll = true;
            flowLayoutUsers.Location = new Point(22, 89);
            flowLayoutUsers.Name = "flowLayoutUsers";
            flowLayoutUsers.Size = new Size(1017, 164);
            flowLayoutUsers.TabIndex = 53;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(22, 69);
            label1.Name = "label1";
            label1.Size = new Size(61, 17);
            label1.TabIndex = 54;
            label1.Text = "Benutzer:";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new Point(22, 282);
            label2.Name = "label2";
            label2.Size = new Size(75, 17);
            label2.TabIndex = 55;
            label2.Text = "Kategorien:";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new Point(22, 427);
            label3.Name = "label3";
            label3.Size = new Size(111, 17);
            label3.TabIndex = 56;
            label3.Text = "Unter Kategorien:";
            // 
            // flowLayoutTopCategory
            // 
            flowLayoutTopCategory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutTopCategory.AutoScroll = true;
            flowLayoutTopCategory.Location = new Point(22, 302);
            flowLayoutTopCategory.Name = "flowLayoutTopCategory";
            flowLayoutTopCategory.Size = new Size(1017, 100);
            flowLayoutTopCategory.TabIndex = 57;
            // 
            // flowLayoutSubCategory
            // 
            flowLayoutSubCategory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutSubCategory.AutoScroll = true;
            flowLayoutSubCategory.Location = new Point(22, 447);
            flowLayoutSubCategory.Name = "flowLayoutSubCategory";
            flowLayoutSubCategory.Size = new Size(1017, 100);
            flowLayoutSubCategory.TabIndex = 58;
            // 
            // buttonAddTopCat
            // 
            buttonAddTopCat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonAddTopCat.FlatAppearance.BorderSize = 0;
            buttonAddTopCat.FlatStyle = FlatStyle.Flat;
            buttonAddTopCat.Image = TimerTaskClient.Properties.Resources.add_32_alternative_D2D2D2;
            buttonAddTopCat.Location = new Point(98, 275);
            buttonAddTopCat.Name = "buttonAddTopCat";
            buttonAddTopCat.Size = new Size(35, 30);
            buttonAddTopCat.TabIndex = 59;
            buttonAddTopCat.UseVisualStyleBackColor = true;
            buttonAddTopCat.Click += buttonAddTopCat_Click;
            // 
            // buttonAddSubCat
            // 
            buttonAddSubCat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonAddSubCat.FlatAppearance.BorderSize = 0;
            buttonAddSubCat.FlatStyle = FlatStyle.Flat;
            buttonAddSubCat.Image = TimerTaskClient.Properties.Resources.add_32_alternative_D2D2D2;
            buttonAddSubCat.Location = new Point(132, 420);
            buttonAddSubCat.Name = "buttonAddSubCat";
            buttonAddSubCat.Size = new Size(35, 30);
            buttonAddSubCat.TabIndex = 60;
            buttonAddSubCat.UseVisualStyleBackColor = true;
            buttonAddSubCat.Click += buttonAddSubCat_Click;
            // 
            // labelAmountOfUsers
            // 
            labelAmountOfUsers.AutoSize = true;
            labelAmountOfUsers.Location = new Point(80, 69);
            labelAmountOfUsers.Name = "labelAmountOfUsers";
            labelAmountOfUsers.Size = new Size(51, 17);
            labelAmountOfUsers.TabIndex = 61;
            labelAmountOfUsers.Text = "(35 Stk)";
            // 
            // AdminArea
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(45, 45, 50);
            Controls.Add(labelAmountOfUsers);
            Controls.Add(buttonAddSubCat);
            Controls.Add(buttonAddTopCat);
            Controls.Add(flowLayoutSubCategory);
            Controls.Add(flowLayoutTopCategory);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(flowLayoutUsers);
            Controls.Add(label6);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Margin = new Padding(3, 4, 3, 4);
            Name = "AdminArea";
            Size = new Size(1086, 599);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutUsers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutTopCategory;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutSubCategory;
        private System.Windows.Forms.Button buttonAddTopCat;
        private System.Windows.Forms.Button buttonAddSubCat;
        private System.Windows.Forms.Label labelAmountOfUsers;
    }
}
