namespace TimerTaskClient.GUIelements {
    partial class AnalyticResultsTable {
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
            labelTitle = new Label();
            checkBoxEvaluated = new CheckBox();
            labelBorderDate = new Label();
            dateTimePickerBorder = new DateTimePicker();
            labelTotal = new Label();
            labelTop = new Label();
            flowLayoutTop = new FlowLayoutPanel();
            labelSumTop = new Label();
            labelBottom = new Label();
            flowLayoutBottom = new FlowLayoutPanel();
            labelSumBottom = new Label();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            labelTitle.ForeColor = Color.FromArgb(17, 162, 197);
            labelTitle.Location = new Point(10, 8);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(0, 30);
            labelTitle.TabIndex = 0;
            // 
            // checkBoxEvaluated
            // 
            checkBoxEvaluated.AutoSize = true;
            checkBoxEvaluated.Location = new Point(12, 46);
            checkBoxEvaluated.Name = "checkBoxEvaluated";
            checkBoxEvaluated.Size = new Size(96, 21);
            checkBoxEvaluated.TabIndex = 1;
            checkBoxEvaluated.Text = "ausgewertet";
            checkBoxEvaluated.UseVisualStyleBackColor = true;
            checkBoxEvaluated.CheckedChanged += checkBoxEvaluated_CheckedChanged;
            // 
            // labelBorderDate
            // 
            labelBorderDate.AutoSize = true;
            labelBorderDate.Location = new Point(140, 47);
            labelBorderDate.Name = "labelBorderDate";
            labelBorderDate.Size = new Size(60, 17);
            labelBorderDate.TabIndex = 2;
            labelBorderDate.Text = "Stichtag:";
            // 
            // dateTimePickerBorder
            // 
            dateTimePickerBorder.Format = DateTimePickerFormat.Short;
            dateTimePickerBorder.Location = new Point(206, 43);
            dateTimePickerBorder.Name = "dateTimePickerBorder";
            dateTimePickerBorder.Size = new Size(120, 25);
            dateTimePickerBorder.TabIndex = 3;
            dateTimePickerBorder.ValueChanged += dateTimePickerBorder_ValueChanged;
            // 
            // labelTotal
            // 
            labelTotal.AutoSize = true;
            labelTotal.Location = new Point(12, 76);
            labelTotal.Name = "labelTotal";
            labelTotal.Size = new Size(100, 17);
            labelTotal.TabIndex = 4;
            labelTotal.Text = "Gesamt: 0,00 h";
            // 
            // labelTop
            // 
            labelTop.AutoSize = true;
            labelTop.Location = new Point(12, 102);
            labelTop.Name = "labelTop";
            labelTop.Size = new Size(250, 17);
            labelTop.TabIndex = 5;
            labelTop.Text = "Mehr als einen Monat vor dem Stichtag:";
            // 
            // flowLayoutTop
            // 
            flowLayoutTop.AutoScroll = true;
            flowLayoutTop.BackColor = Color.FromArgb(35, 35, 40);
            flowLayoutTop.FlowDirection = FlowDirection.TopDown;
            flowLayoutTop.Location = new Point(12, 122);
            flowLayoutTop.Name = "flowLayoutTop";
            flowLayoutTop.Size = new Size(428, 150);
            flowLayoutTop.TabIndex = 6;
            flowLayoutTop.WrapContents = false;
            // 
            // labelSumTop
            // 
            labelSumTop.AutoSize = true;
            labelSumTop.Location = new Point(12, 276);
            labelSumTop.Name = "labelSumTop";
            labelSumTop.Size = new Size(100, 17);
            labelSumTop.TabIndex = 7;
            labelSumTop.Text = "Summe: 0,00 h";
            // 
            // labelBottom
            // 
            labelBottom.AutoSize = true;
            labelBottom.Location = new Point(12, 306);
            labelBottom.Name = "labelBottom";
            labelBottom.Size = new Size(250, 17);
            labelBottom.TabIndex = 8;
            labelBottom.Text = "Ab einem Monat vor dem Stichtag:";
            // 
            // flowLayoutBottom
            // 
            flowLayoutBottom.AutoScroll = true;
            flowLayoutBottom.BackColor = Color.FromArgb(35, 35, 40);
            flowLayoutBottom.FlowDirection = FlowDirection.TopDown;
            flowLayoutBottom.Location = new Point(12, 326);
            flowLayoutBottom.Name = "flowLayoutBottom";
            flowLayoutBottom.Size = new Size(428, 150);
            flowLayoutBottom.TabIndex = 9;
            flowLayoutBottom.WrapContents = false;
            // 
            // labelSumBottom
            // 
            labelSumBottom.AutoSize = true;
            labelSumBottom.Location = new Point(12, 480);
            labelSumBottom.Name = "labelSumBottom";
            labelSumBottom.Size = new Size(100, 17);
            labelSumBottom.TabIndex = 10;
            labelSumBottom.Text = "Summe: 0,00 h";
            // 
            // AnalyticResultsTable
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(45, 45, 50);
            Controls.Add(labelSumBottom);
            Controls.Add(flowLayoutBottom);
            Controls.Add(labelBottom);
            Controls.Add(labelSumTop);
            Controls.Add(flowLayoutTop);
            Controls.Add(labelTop);
            Controls.Add(labelTotal);
            Controls.Add(dateTimePickerBorder);
            Controls.Add(labelBorderDate);
            Controls.Add(checkBoxEvaluated);
            Controls.Add(labelTitle);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Name = "AnalyticResultsTable";
            Size = new Size(451, 525);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        internal System.Windows.Forms.CheckBox checkBoxEvaluated;
        private System.Windows.Forms.Label labelBorderDate;
        internal System.Windows.Forms.DateTimePicker dateTimePickerBorder;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label labelTop;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutTop;
        private System.Windows.Forms.Label labelSumTop;
        private System.Windows.Forms.Label labelBottom;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutBottom;
        private System.Windows.Forms.Label labelSumBottom;
    }
}
