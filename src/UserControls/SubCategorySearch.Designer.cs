namespace TimerTaskClient.UserControls {
    partial class SubCategorySearch {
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
            specialTextBoxSearch = new TimerTaskClient.GUIelements.SpecialTextBox();
            panelLine = new Panel();
            listViewResults = new ListView();
            columnHeaderName = new ColumnHeader();
            columnHeaderCount = new ColumnHeader();
            columnHeaderHours = new ColumnHeader();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            labelTitle.ForeColor = Color.FromArgb(17, 162, 197);
            labelTitle.Location = new Point(10, 10);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(170, 30);
            labelTitle.TabIndex = 0;
            labelTitle.Text = "Unterkategorie";
            // 
            // specialTextBoxSearch
            // 
            specialTextBoxSearch.BackColor = Color.FromArgb(45, 45, 50);
            specialTextBoxSearch.BorderStyle = BorderStyle.None;
            specialTextBoxSearch.DetectUrls = false;
            specialTextBoxSearch.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            specialTextBoxSearch.ForeColor = Color.FromArgb(210, 210, 210);
            specialTextBoxSearch.Location = new Point(14, 52);
            specialTextBoxSearch.MaxLength = 100;
            specialTextBoxSearch.Multiline = false;
            specialTextBoxSearch.Name = "specialTextBoxSearch";
            specialTextBoxSearch.ScrollBars = RichTextBoxScrollBars.None;
            specialTextBoxSearch.Size = new Size(300, 23);
            specialTextBoxSearch.TabIndex = 1;
            specialTextBoxSearch.Text = "";
            specialTextBoxSearch.WaterMarkColor = Color.Gray;
            specialTextBoxSearch.WaterMarkText = "Unterkategorie suchen...";
            specialTextBoxSearch.KeyDown += specialTextBoxSearch_KeyDown;
            // 
            // panelLine
            // 
            panelLine.BackColor = Color.FromArgb(100, 100, 100);
            panelLine.Location = new Point(12, 80);
            panelLine.Name = "panelLine";
            panelLine.Size = new Size(304, 1);
            panelLine.TabIndex = 2;
            // 
            // listViewResults
            // 
            listViewResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listViewResults.BackColor = Color.FromArgb(45, 45, 50);
            listViewResults.BorderStyle = BorderStyle.None;
            listViewResults.Columns.AddRange(new ColumnHeader[] { columnHeaderName, columnHeaderCount, columnHeaderHours });
            listViewResults.ForeColor = Color.FromArgb(210, 210, 210);
            listViewResults.Location = new Point(12, 95);
            listViewResults.Name = "listViewResults";
            listViewResults.Size = new Size(710, 415);
            listViewResults.TabIndex = 3;
            listViewResults.UseCompatibleStateImageBehavior = false;
            listViewResults.View = View.Details;
            // 
            // columnHeaderName
            // 
            columnHeaderName.Text = "Unterkategorie";
            columnHeaderName.Width = 300;
            // 
            // columnHeaderCount
            // 
            columnHeaderCount.Text = "Einträge";
            columnHeaderCount.Width = 100;
            // 
            // columnHeaderHours
            // 
            columnHeaderHours.Text = "Stunden";
            columnHeaderHours.Width = 120;
            // 
            // SubCategorySearch
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(45, 45, 50);
            Controls.Add(listViewResults);
            Controls.Add(panelLine);
            Controls.Add(specialTextBoxSearch);
            Controls.Add(labelTitle);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Name = "SubCategorySearch";
            Size = new Size(737, 523);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        internal TimerTaskClient.GUIelements.SpecialTextBox specialTextBoxSearch;
        private System.Windows.Forms.Panel panelLine;
        internal System.Windows.Forms.ListView listViewResults;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderHours;
    }
}
