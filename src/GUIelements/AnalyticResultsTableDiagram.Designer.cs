namespace TimerTaskClient.GUIelements {
    partial class AnalyticResultsTableDiagram {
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
            labelFrom = new Label();
            dateTimePickerStart = new DateTimePicker();
            labelTo = new Label();
            dateTimePickerEnd = new DateTimePicker();
            flowLayoutResults = new FlowLayoutPanel();
            SuspendLayout();
            // 
            // labelFrom
            // 
            labelFrom.AutoSize = true;
            labelFrom.Location = new Point(12, 14);
            labelFrom.Name = "labelFrom";
            labelFrom.Size = new Size(30, 17);
            labelFrom.TabIndex = 0;
            labelFrom.Text = "Von:";
            // 
            // dateTimePickerStart
            // 
            dateTimePickerStart.Format = DateTimePickerFormat.Short;
            dateTimePickerStart.Location = new Point(48, 10);
            dateTimePickerStart.Name = "dateTimePickerStart";
            dateTimePickerStart.Size = new Size(120, 25);
            dateTimePickerStart.TabIndex = 1;
            dateTimePickerStart.ValueChanged += dateTimePicker_ValueChanged;
            // 
            // labelTo
            // 
            labelTo.AutoSize = true;
            labelTo.Location = new Point(184, 14);
            labelTo.Name = "labelTo";
            labelTo.Size = new Size(26, 17);
            labelTo.TabIndex = 2;
            labelTo.Text = "Bis:";
            // 
            // dateTimePickerEnd
            // 
            dateTimePickerEnd.Format = DateTimePickerFormat.Short;
            dateTimePickerEnd.Location = new Point(216, 10);
            dateTimePickerEnd.Name = "dateTimePickerEnd";
            dateTimePickerEnd.Size = new Size(120, 25);
            dateTimePickerEnd.TabIndex = 3;
            dateTimePickerEnd.ValueChanged += dateTimePicker_ValueChanged;
            // 
            // flowLayoutResults
            // 
            flowLayoutResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutResults.AutoScroll = true;
            flowLayoutResults.BackColor = Color.FromArgb(35, 35, 40);
            flowLayoutResults.FlowDirection = FlowDirection.TopDown;
            flowLayoutResults.Location = new Point(12, 45);
            flowLayoutResults.Name = "flowLayoutResults";
            flowLayoutResults.Size = new Size(428, 470);
            flowLayoutResults.TabIndex = 4;
            flowLayoutResults.WrapContents = false;
            // 
            // AnalyticResultsTableDiagram
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(45, 45, 50);
            Controls.Add(flowLayoutResults);
            Controls.Add(dateTimePickerEnd);
            Controls.Add(labelTo);
            Controls.Add(dateTimePickerStart);
            Controls.Add(labelFrom);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Name = "AnalyticResultsTableDiagram";
            Size = new Size(451, 525);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFrom;
        internal System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelTo;
        internal System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutResults;
    }
}
