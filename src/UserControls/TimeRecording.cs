/*
 * Edits the time entries of the day chosen in the date picker. The field day holds that day's
 * object, and ShowDay reloads it and redraws the view after each change. List rows are drawn in
 * the order of day.GetUserInputs(), and selecting, changing and deleting an entry rely on the row
 * index matching a position in that list. InitView must run after the login, because it loads the
 * category choices and the server's list of days without entries. Sending passes the entries to
 * PreperationForServerCom and then refreshes the missing days and the day view.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.GUIelements;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;

namespace TimerTaskClient.UserControls
{
    /// <summary>
    /// The Zeiterfassung view: one day's entries with its holiday and status, the fields to add,
    /// change and delete an entry, the away flag, sending, and the days that still miss entries.
    /// </summary>
    public partial class TimeRecording : UserControl
    {
        /// <summary>
        /// Holds the day currently shown. It is replaced on every ShowDay call, so edits go to the
        /// object that the last redraw loaded.
        /// </summary>
        private DayDateClass day = new DayDateClass();
        /// <summary>
        /// Set while ShowDay puts the away flag into the checkbox, so checkBoxAway_CheckedChanged
        /// does not treat that change as a user edit and call ShowDay again.
        /// </summary>
        private bool showingDay;

        public TimeRecording()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the category choosers and the missing days after the login, and shows the day.
        /// </summary>
        public void InitView()
        {
            comboBoxTopCategory.Items.Clear();
            comboBoxTopCategory.Items.AddRange(GlobalVariables.topCategories.Select(c => (object)c.GetName()).ToArray());
            comboBoxSubCategory.Items.Clear();
            comboBoxSubCategory.Items.AddRange(GlobalVariables.subCategories.Select(c => (object)c.GetName()).ToArray());
            LoadFaultyDays();
            ShowDay();
        }

        private void ShowDay()
        {
            DateTime date = dateTimePickerDay.Value.Date;
            // Each redraw fetches the day object again for the picker's date, ignoring the time
            // part.
            day = PreperationForServerCom.GetDayDateObject(date.Year, date.Month, date.Day);

            listViewInputs.Items.Clear();
            foreach (UserInput input in day.GetUserInputs())
            {
                ListViewItem item = new ListViewItem(new[] { input.GetStartTime().ToString(@"hh\:mm") + " - " + input.GetEndTime().ToString(@"hh\:mm"), input.GetTopCategory() + " / " + input.GetCategory() + " / " + input.GetSubCategory() });
                // Entries flagged as a wrong time input are drawn in red.
                if (input.GetWrongTimeInput())
                {
                    item.ForeColor = Color.FromArgb(230, 80, 80);
                }
                listViewInputs.Items.Add(item);
            }

            labelHoliday.Text = Holiday.GetFeiertag(date);
            labelDayStatus.Text = day.GetStatusProblem() ? "Tag unvollständig" : "";
            showingDay = true;
            checkBoxAway.Checked = day.GetDayIsAway();
            showingDay = false;
        }

        private void LoadFaultyDays()
        {
            List<DatabaseFaultyDays>? allFaultyDays = LicenseValidation.GetFaultyDays();
            // Takes the first record whose user email equals the logged-in email. Records without
            // a user are skipped.
            DatabaseFaultyDays? faultyDays = allFaultyDays?.Find(f => f.GetUser() != null && f.GetUser().GetEmail() == GlobalVariables.email);
            // When no list or no matching record comes back, the shared text is empty. Otherwise
            // the days are joined with ", ".
            GlobalVariables.faultyDays = faultyDays == null ? "" : string.Join(", ", faultyDays.GetFaultyDays());
            labelFaultyDays.Text = "Tage ohne Eintrag: " + GlobalVariables.faultyDays;
        }

        private static TimeSpan ReadTime(MaskedTextBox box)
        {
            // An incomplete time reads as 00:00, which marks the entry as a wrong time input.
            TimeSpan.TryParse(box.Text, out TimeSpan time);
            return time;
        }

        private UserInput? SelectedInput()
        {
            // MultiSelect is off, so the first selected index is the only one. It indexes the
            // day's list directly, which relies on the row order set in ShowDay.
            return listViewInputs.SelectedIndices.Count == 0 ? null : day.GetUserInputs()[listViewInputs.SelectedIndices[0]];
        }

        private void dateTimePickerDay_ValueChanged(object sender, EventArgs e)
        {
            ShowDay();
        }

        private void listViewInputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserInput? input = SelectedInput();
            if (input == null)
            {
                // The event also fires when the selection is cleared. The fields then keep their
                // last values.
                return;
            }
            comboBoxTopCategory.Text = input.GetTopCategory();
            textBoxCategory.Text = input.GetCategory();
            comboBoxSubCategory.Text = input.GetSubCategory();
            maskedTextBoxStart.Text = input.GetStartTime().ToString(@"hh\:mm");
            maskedTextBoxEnd.Text = input.GetEndTime().ToString(@"hh\:mm");
            checkBoxSpecial.Checked = input.GetSpecialExpense();
        }

        private void maskedTextBoxTime_Click(object sender, EventArgs e)
        {
            // Both time boxes share this handler. The box that was clicked is passed to the dialog
            // together with its current hours and minutes.
            MaskedTextBox box = (MaskedTextBox)sender;
            TimeSpan time = ReadTime(box);
            // The dialog is shown modally and disposed once it closes.
            using (DialogTimePicker dialogTimePicker = new DialogTimePicker(box, time.Hours, time.Minutes))
            {
                dialogTimePicker.ShowDialog(this);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The entry's date is the picker's date without its time part. Start and end come from
            // ReadTime, so an unreadable box gives 00:00.
            day.AddUserInput(new UserInput(-1, comboBoxTopCategory.Text, textBoxCategory.Text, comboBoxSubCategory.Text, GlobalVariables.email, dateTimePickerDay.Value.Date, ReadTime(maskedTextBoxStart), ReadTime(maskedTextBoxEnd), false, true, checkBoxSpecial.Checked));
            ShowDay();
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            UserInput? input = SelectedInput();
            if (input == null)
            {
                return;
            }
            input.SetTopCategory(comboBoxTopCategory.Text);
            input.SetCategory(textBoxCategory.Text);
            input.SetSubCategory(comboBoxSubCategory.Text);
            input.SetStartTime(ReadTime(maskedTextBoxStart));
            input.SetEndTime(ReadTime(maskedTextBoxEnd));
            input.SetSpecialExpense(checkBoxSpecial.Checked);
            // The entry is changed in place and then marked as changed.
            input.SetEntryChanged(true);
            // The day's check runs after all fields are set and before the redraw.
            day.CheckFaultyInputs();
            ShowDay();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewInputs.SelectedIndices.Count > 0)
            {
                // The selected row index is the entry's position in the day's list.
                day.DeleteUserInput(listViewInputs.SelectedIndices[0]);
                ShowDay();
            }
        }

        private void checkBoxAway_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made by ShowDay itself are skipped, and only a user's click updates the day.
            if (!showingDay)
            {
                day.SetDayIsAway(checkBoxAway.Checked);
                ShowDay();
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            PreperationForServerCom.SendUserInputsToTimerTaskServer();
            // The missing days are fetched again after sending, so the label reflects the server's
            // state after the send.
            LoadFaultyDays();
            ShowDay();
        }
    }
}
