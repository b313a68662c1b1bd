namespace TimerTaskClient.UserControls {
    partial class TimeRecording {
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
            dateTimePickerDay = new DateTimePicker();
            labelHoliday = new Label();
            labelDayStatus = new Label();
            checkBoxAway = new CheckBox();
            listViewInputs = new ListView();
            columnHeaderTime = new ColumnHeader();
            columnHeaderCategory = new ColumnHeader();
            labelTopCategory = new Label();
            comboBoxTopCategory = new ComboBox();
            labelCategory = new Label();
            textBoxCategory = new TextBox();
            labelSubCategory = new Label();
            comboBoxSubCategory = new ComboBox();
            labelStart = new Label();
            maskedTextBoxStart = new MaskedTextBox();
            labelEnd = new Label();
            maskedTextBoxEnd = new MaskedTextBox();
            checkBoxSpecial = new CheckBox();
            buttonAdd = new Button();
            buttonChange = new Button();
            buttonDelete = new Button();
            buttonSend = new Button();
            labelFaultyDays = new Label();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelTitle.ForeColor = Color.FromArgb(17, 162, 197);
            labelTitle.Location = new Point(22, 16);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(200, 31);
            labelTitle.TabIndex = 0;
            labelTitle.Text = "Zeiterfassung";
            // 
            // dateTimePickerDay
            // 
            dateTimePickerDay.Format = DateTimePickerFormat.Long;
            dateTimePickerDay.Location = new Point(22, 62);
            dateTimePickerDay.Name = "dateTimePickerDay";
            dateTimePickerDay.Size = new Size(250, 25);
            dateTimePickerDay.TabIndex = 1;
            dateTimePickerDay.ValueChanged += dateTimePickerDay_ValueChanged;
            // 
            // labelHoliday
            // 
            labelHoliday.AutoSize = true;
            labelHoliday.ForeColor = Color.FromArgb(17, 162, 197);
            labelHoliday.Location = new Point(290, 66);
            labelHoliday.Name = "labelHoliday";
            labelHoliday.Size = new Size(0, 17);
            labelHoliday.TabIndex = 2;
            // 
            // labelDayStatus
            // 
            labelDayStatus.AutoSize = true;
            labelDayStatus.ForeColor = Color.FromArgb(230, 80, 80);
            labelDayStatus.Location = new Point(470, 66);
            labelDayStatus.Name = "labelDayStatus";
            labelDayStatus.Size = new Size(0, 17);
            labelDayStatus.TabIndex = 3;
            // 
            // checkBoxAway
            // 
            checkBoxAway.AutoSize = true;
            checkBoxAway.Location = new Point(700, 64);
            checkBoxAway.Name = "checkBoxAway";
            checkBoxAway.Size = new Size(82, 21);
            checkBoxAway.TabIndex = 4;
            checkBoxAway.Text = "Abwesend";
            checkBoxAway.UseVisualStyleBackColor = true;
            checkBoxAway.CheckedChanged += checkBoxAway_CheckedChanged;
            // 
            // listViewInputs
            // 
            listViewInputs.BackColor = Color.FromArgb(35, 35, 40);
            listViewInputs.BorderStyle = BorderStyle.None;
            listViewInputs.Columns.AddRange(new ColumnHeader[] { columnHeaderTime, columnHeaderCategory });
            listViewInputs.ForeColor = Color.FromArgb(210, 210, 210);
            listViewInputs.FullRowSelect = true;
            listViewInputs.HideSelection = false;
            listViewInputs.Location = new Point(22, 98);
            listViewInputs.MultiSelect = false;
            listViewInputs.Name = "listViewInputs";
            listViewInputs.Size = new Size(860, 200);
            listViewInputs.TabIndex = 5;
            listViewInputs.UseCompatibleStateImageBehavior = false;
            listViewInputs.View = View.Details;
            listViewInputs.SelectedIndexChanged += listViewInputs_SelectedIndexChanged;
            // 
            // columnHeaderTime
            // 
            columnHeaderTime.Text = "Zeit";
            columnHeaderTime.Width = 140;
            // 
            // columnHeaderCategory
            // 
            columnHeaderCategory.Text = "Oberkategorie / Kategorie / Unterkategorie";
            columnHeaderCategory.Width = 600;
            // 
            // labelTopCategory
            // 
            labelTopCategory.AutoSize = true;
            labelTopCategory.Location = new Point(22, 310);
            labelTopCategory.Name = "labelTopCategory";
            labelTopCategory.Size = new Size(100, 17);
            labelTopCategory.TabIndex = 8;
            labelTopCategory.Text = "Oberkategorie";
            // 
            // comboBoxTopCategory
            // 
            comboBoxTopCategory.BackColor = Color.FromArgb(45, 45, 50);
            comboBoxTopCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTopCategory.FlatStyle = FlatStyle.Flat;
            comboBoxTopCategory.ForeColor = Color.FromArgb(210, 210, 210);
            comboBoxTopCategory.Location = new Point(22, 330);
            comboBoxTopCategory.Name = "comboBoxTopCategory";
            comboBoxTopCategory.Size = new Size(170, 25);
            comboBoxTopCategory.TabIndex = 9;
            // 
            // labelCategory
            // 
            labelCategory.AutoSize = true;
            labelCategory.Location = new Point(200, 310);
            labelCategory.Name = "labelCategory";
            labelCategory.Size = new Size(130, 17);
            labelCategory.TabIndex = 10;
            labelCategory.Text = "Kategorie / Auftrag";
            // 
            // textBoxCategory
            // 
            textBoxCategory.BackColor = Color.FromArgb(45, 45, 50);
            textBoxCategory.BorderStyle = BorderStyle.FixedSingle;
            textBoxCategory.ForeColor = Color.FromArgb(210, 210, 210);
            textBoxCategory.Location = new Point(200, 330);
            textBoxCategory.Name = "textBoxCategory";
            textBoxCategory.Size = new Size(150, 25);
            textBoxCategory.TabIndex = 11;
            // 
            // labelSubCategory
            // 
            labelSubCategory.AutoSize = true;
            labelSubCategory.Location = new Point(360, 310);
            labelSubCategory.Name = "labelSubCategory";
            labelSubCategory.Size = new Size(100, 17);
            labelSubCategory.TabIndex = 12;
            labelSubCategory.Text = "Unterkategorie";
            // 
            // comboBoxSubCategory
            // 
            comboBoxSubCategory.BackColor = Color.FromArgb(45, 45, 50);
            comboBoxSubCategory.FlatStyle = FlatStyle.Flat;
            comboBoxSubCategory.ForeColor = Color.FromArgb(210, 210, 210);
            comboBoxSubCategory.Location = new Point(360, 330);
            comboBoxSubCategory.Name = "comboBoxSubCategory";
            comboBoxSubCategory.Size = new Size(170, 25);
            comboBoxSubCategory.TabIndex = 13;
            // 
            // labelStart
            // 
            labelStart.AutoSize = true;
            labelStart.Location = new Point(540, 310);
            labelStart.Name = "labelStart";
            labelStart.Size = new Size(60, 17);
            labelStart.TabIndex = 14;
            labelStart.Text = "Beginn";
            // 
            // maskedTextBoxStart
            // 
            maskedTextBoxStart.BackColor = Color.FromArgb(45, 45, 50);
            maskedTextBoxStart.BorderStyle = BorderStyle.FixedSingle;
            maskedTextBoxStart.ForeColor = Color.FromArgb(210, 210, 210);
            maskedTextBoxStart.Location = new Point(540, 330);
            maskedTextBoxStart.Mask = "00:00";
            maskedTextBoxStart.Name = "maskedTextBoxStart";
            maskedTextBoxStart.Size = new Size(60, 25);
            maskedTextBoxStart.TabIndex = 15;
            maskedTextBoxStart.Click += maskedTextBoxTime_Click;
            // 
            // labelEnd
            // 
            labelEnd.AutoSize = true;
            labelEnd.Location = new Point(610, 310);
            labelEnd.Name = "labelEnd";
            labelEnd.Size = new Size(60, 17);
            labelEnd.TabIndex = 16;
            labelEnd.Text = "Ende";
            // 
            // maskedTextBoxEnd
            // 
            maskedTextBoxEnd.BackColor = Color.FromArgb(45, 45, 50);
            maskedTextBoxEnd.BorderStyle = BorderStyle.FixedSingle;
            maskedTextBoxEnd.ForeColor = Color.FromArgb(210, 210, 210);
            maskedTextBoxEnd.Location = new Point(610, 330);
            maskedTextBoxEnd.Mask = "00:00";
            maskedTextBoxEnd.Name = "maskedTextBoxEnd";
            maskedTextBoxEnd.Size = new Size(60, 25);
            maskedTextBoxEnd.TabIndex = 17;
            maskedTextBoxEnd.Click += maskedTextBoxTime_Click;
            // 
            // checkBoxSpecial
            // 
            checkBoxSpecial.AutoSize = true;
            checkBoxSpecial.Location = new Point(685, 332);
            checkBoxSpecial.Name = "checkBoxSpecial";
            checkBoxSpecial.Size = new Size(120, 21);
            checkBoxSpecial.TabIndex = 18;
            checkBoxSpecial.Text = "Sonderaufwand";
            checkBoxSpecial.UseVisualStyleBackColor = true;
            // 
            // buttonAdd
            // 
            buttonAdd.FlatAppearance.BorderSize = 0;
            buttonAdd.FlatStyle = FlatStyle.Flat;
            buttonAdd.Image = TimerTaskClient.Properties.Resources.add_24_D2D2D2;
            buttonAdd.ImageAlign = ContentAlignment.MiddleLeft;
            buttonAdd.Location = new Point(22, 372);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(130, 34);
            buttonAdd.TabIndex = 19;
            buttonAdd.Text = "Hinzufügen";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;
            // 
            // buttonChange
            // 
            buttonChange.FlatAppearance.BorderSize = 0;
            buttonChange.FlatStyle = FlatStyle.Flat;
            buttonChange.Location = new Point(160, 372);
            buttonChange.Name = "buttonChange";
            buttonChange.Size = new Size(110, 34);
            buttonChange.TabIndex = 20;
            buttonChange.Text = "Ändern";
            buttonChange.UseVisualStyleBackColor = true;
            buttonChange.Click += buttonChange_Click;
            // 
            // buttonDelete
            // 
            buttonDelete.FlatAppearance.BorderSize = 0;
            buttonDelete.FlatStyle = FlatStyle.Flat;
            buttonDelete.Image = TimerTaskClient.Properties.Resources.delete_24_D2D2D2;
            buttonDelete.ImageAlign = ContentAlignment.MiddleLeft;
            buttonDelete.Location = new Point(278, 372);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new Size(110, 34);
            buttonDelete.TabIndex = 21;
            buttonDelete.Text = "Löschen";
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonSend
            // 
            buttonSend.FlatAppearance.BorderSize = 0;
            buttonSend.FlatStyle = FlatStyle.Flat;
            buttonSend.Image = TimerTaskClient.Properties.Resources.send_24px_210210210;
            buttonSend.ImageAlign = ContentAlignment.MiddleLeft;
            buttonSend.Location = new Point(396, 372);
            buttonSend.Name = "buttonSend";
            buttonSend.Size = new Size(110, 34);
            buttonSend.TabIndex = 22;
            buttonSend.Text = "Senden";
            buttonSend.UseVisualStyleBackColor = true;
            buttonSend.Click += buttonSend_Click;
            // 
            // labelFaultyDays
            // 
            labelFaultyDays.Location = new Point(22, 420);
            labelFaultyDays.Name = "labelFaultyDays";
            labelFaultyDays.Size = new Size(860, 95);
            labelFaultyDays.TabIndex = 23;
            labelFaultyDays.Text = "Tage ohne Eintrag:";
            // 
            // TimeRecording
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(45, 45, 50);
            Controls.Add(labelFaultyDays);
            Controls.Add(buttonSend);
            Controls.Add(buttonDelete);
            Controls.Add(buttonChange);
            Controls.Add(buttonAdd);
            Controls.Add(checkBoxSpecial);
            Controls.Add(maskedTextBoxEnd);
            Controls.Add(labelEnd);
            Controls.Add(maskedTextBoxStart);
            Controls.Add(labelStart);
            Controls.Add(comboBoxSubCategory);
            Controls.Add(labelSubCategory);
            Controls.Add(textBoxCategory);
            Controls.Add(labelCategory);
            Controls.Add(comboBoxTopCategory);
            Controls.Add(labelTopCategory);
            Controls.Add(listViewInputs);
            Controls.Add(checkBoxAway);
            Controls.Add(labelDayStatus);
            Controls.Add(labelHoliday);
            Controls.Add(dateTimePickerDay);
            Controls.Add(labelTitle);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(210, 210, 210);
            Name = "TimeRecording";
            Size = new Size(900, 525);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        internal System.Windows.Forms.DateTimePicker dateTimePickerDay;
        internal System.Windows.Forms.Label labelHoliday;
        internal System.Windows.Forms.Label labelDayStatus;
        internal System.Windows.Forms.CheckBox checkBoxAway;
        internal System.Windows.Forms.ListView listViewInputs;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderCategory;
        private System.Windows.Forms.Label labelTopCategory;
        internal System.Windows.Forms.ComboBox comboBoxTopCategory;
        private System.Windows.Forms.Label labelCategory;
        internal System.Windows.Forms.TextBox textBoxCategory;
        private System.Windows.Forms.Label labelSubCategory;
        internal System.Windows.Forms.ComboBox comboBoxSubCategory;
        private System.Windows.Forms.Label labelStart;
        internal System.Windows.Forms.MaskedTextBox maskedTextBoxStart;
        private System.Windows.Forms.Label labelEnd;
        internal System.Windows.Forms.MaskedTextBox maskedTextBoxEnd;
        internal System.Windows.Forms.CheckBox checkBoxSpecial;
        internal System.Windows.Forms.Button buttonAdd;
        internal System.Windows.Forms.Button buttonChange;
        internal System.Windows.Forms.Button buttonDelete;
        internal System.Windows.Forms.Button buttonSend;
        internal System.Windows.Forms.Label labelFaultyDays;
    }
}
