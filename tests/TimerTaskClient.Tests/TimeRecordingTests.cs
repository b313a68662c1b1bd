/*
 * Drives the time-recording view end to end against a live server: each test logs in as an
 * employee, hosts the view in a form, fills its boxes and clicks its buttons, then compares what
 * the server returns for a chosen free day. Open must come first, since the login resets the
 * shared global lists and loads the user's data. ServerTimes reads the server's entries back as
 * sorted "hh:mm-hh:mm" strings. The last test checks the clock dialog without the server, by its
 * labels and by a screen pixel.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.GUIelements;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;
using TimerTaskClient.UserControls;

namespace TimerTaskClient.Tests
{
    public class TimeRecordingTests
    {
        /// <summary>
        /// The login resets and reloads the global state before the view is built, and InitView is
        /// called only after the view sits in a shown form.
        /// </summary>
        private static TimeRecording Open(string email, out Form form)
        {
            Ui.Login(email);
            TimeRecording view = new TimeRecording();
            form = Ui.Host(view);
            view.InitView();
            return view;
        }

        /// <summary>
        /// The sub category is always the same fixed text, and times are given as four digits, as
        /// typed into the masked boxes.
        /// </summary>
        private static void Enter(TimeRecording view, string top, string category, string start, string end)
        {
            view.comboBoxTopCategory.SelectedItem = top;
            view.textBoxCategory.Text = category;
            view.comboBoxSubCategory.Text = "Konstruktion";
            view.maskedTextBoxStart.Text = start;
            view.maskedTextBoxEnd.Text = end;
        }

        /// <summary>
        /// Fetches every entry of the logged-in email, keeps the given day and sorts by start; an
        /// entry from 8:00 to 9:00 becomes "08:00-09:00", and a day with no entries gives an empty
        /// list.
        /// </summary>
        private static List<string> ServerTimes(DateTime date)
        {
            return LicenseValidation.GetUserInputsByEmployeeTimerTaskServer(GlobalVariables.email).Where(i => i.GetDate() == date)
                .OrderBy(i => i.GetStartTime()).Select(i => i.GetStartTime().ToString(@"hh\:mm") + "-" + i.GetEndTime().ToString(@"hh\:mm")).ToList();
        }

        [Fact]
        public void EntriesAreSentSplitAtTheBreakAndReloaded()
        {
            TimeRecording view = Open("mitarbeiter@firma.de", out Form form);
            // A weekday without entries is expected to be listed as faulty until it is filled.
            DateTime date = Ui.FreeDay(0);
            Assert.Contains(date.ToString("dd.MM.yyyy"), view.labelFaultyDays.Text);
            view.dateTimePickerDay.Value = date;
            Assert.Equal("Tag unvollständig", view.labelDayStatus.Text);

            Enter(view, "Technisches", "Besprechungen", "0800", "0900");
            view.buttonAdd.PerformClick();
            Enter(view, "Angebot", "30654321", "1000", "1400");
            view.buttonAdd.PerformClick();
            Assert.Equal(2, view.listViewInputs.Items.Count);
            Assert.Equal("", view.labelDayStatus.Text);

            // Sending reaches the server only with this flag set, as the test without a licence
            // shows.
            GlobalVariables.validLicense = true;
            view.buttonSend.PerformClick();
            // The 10:00-14:00 entry comes back as two entries around the 12:00-12:30 break, so the
            // list holds three rows after the reload.
            Assert.Equal(new[] { "08:00-09:00", "10:00-12:00", "12:30-14:00" }, ServerTimes(date));
            Assert.Equal(3, view.listViewInputs.Items.Count);
            Assert.Equal("", view.labelDayStatus.Text);
            Assert.DoesNotContain(date.ToString("dd.MM.yyyy"), GlobalVariables.faultyDays);
            form.Close();
        }

        [Fact]
        public void ChangedDeletedAndAwayEntriesReachTheServer()
        {
            TimeRecording view = Open("erweitert@firma.de", out Form form);
            GlobalVariables.validLicense = true;
            DateTime date = Ui.FreeDay(0);
            view.dateTimePickerDay.Value = date;
            Enter(view, "Technisches", "Besprechungen", "0800", "0900");
            view.buttonAdd.PerformClick();
            view.buttonSend.PerformClick();

            // Selecting a row loads it into the boxes; changing the end and sending replaces the
            // entry on the server.
            view.listViewInputs.Items[0].Selected = true;
            Assert.Equal("08:00", view.maskedTextBoxStart.Text);
            view.maskedTextBoxEnd.Text = "0845";
            view.buttonChange.PerformClick();
            view.buttonSend.PerformClick();
            Assert.Equal(new[] { "08:00-08:45" }, ServerTimes(date));

            view.listViewInputs.Items[0].Selected = true;
            view.buttonDelete.PerformClick();
            Enter(view, "Technisches", "Besprechungen", "1300", "1400");
            view.buttonAdd.PerformClick();
            view.buttonSend.PerformClick();
            Assert.Equal(new[] { "13:00-14:00" }, ServerTimes(date));

            Enter(view, "Technisches", "Besprechungen", "1500", "1600");
            view.buttonAdd.PerformClick();
            view.checkBoxAway.Checked = true;
            view.buttonSend.PerformClick();
            // With the day marked away, the server holds exactly one entry for the date, and it
            // carries the away flag.
            Assert.True(LicenseValidation.GetUserInputsByEmployeeTimerTaskServer(GlobalVariables.email).Single(i => i.GetDate() == date).GetDayAway());
            Assert.True(view.checkBoxAway.Checked);
            Assert.Equal("", view.labelDayStatus.Text);

            view.checkBoxAway.Checked = false;
            view.buttonSend.PerformClick();
            Assert.Empty(ServerTimes(date));
            form.Close();
        }

        [Fact]
        public void NothingIsSentWithoutALicence()
        {
            TimeRecording view = Open("mitarbeiter@firma.de", out Form form);
            // The skip counts down only once a day passes the other checks, so 3 skips three free
            // days and picks a different day from the tests using 0.
            DateTime date = Ui.FreeDay(3);
            view.dateTimePickerDay.Value = date;
            Enter(view, "Technisches", "Besprechungen", "0800", "0900");
            view.buttonAdd.PerformClick();
            view.buttonSend.PerformClick();
            Assert.Empty(ServerTimes(date));
            // Without a licence the entry stays marked as changed in the local day object.
            Assert.True(PreperationForServerCom.GetDayDateObject(date.Year, date.Month, date.Day).GetUserInputs().Single().GetEntryChanged());
            form.Close();
        }

        [Fact]
        public void TheClockDialogWritesTheChosenTimeIntoTheBox()
        {
            MaskedTextBox box = new MaskedTextBox() { Mask = "00:00" };
            DialogTimePicker dialog = new DialogTimePicker(box, 8, 0);
            dialog.Show();
            // Raise calls the protected OnClick as a user click would; hour 14 then minute 35 give
            // "14:35".
            Ui.Raise(Ui.Get<Label>(dialog, "labelHour14"), "OnClick", EventArgs.Empty);
            Ui.Raise(Ui.Get<Label>(dialog, "labelMinute35"), "OnClick", EventArgs.Empty);
            Ui.Get<Button>(dialog, "buttonOk").PerformClick();
            Assert.Equal("14:35", box.Text);

            // The dial disc is drawn again when the dialog is repainted, e.g. after being covered.
            dialog = new DialogTimePicker(box, 8, 0);
            dialog.Show();
            Color DialAt()
            {
                // Pending paint messages are processed first, so the pixel shows the current
                // drawing.
                Application.DoEvents();
                using Bitmap pixel = new Bitmap(1, 1);
                using (Graphics graphics = Graphics.FromImage(pixel))
                {
                    // Copies the single screen pixel at client point (125, 245), which the test
                    // expects to lie on the dial disc.
                    graphics.CopyFromScreen(dialog.PointToScreen(new Point(125, 245)), Point.Empty, new Size(1, 1));
                }
                return pixel.GetPixel(0, 0);
            }
            Assert.Equal(Color.FromArgb(90, 90, 95), DialAt());
            // Invalidate followed by Update forces an immediate repaint before the pixel is read
            // again.
            dialog.Invalidate();
            dialog.Update();
            Assert.Equal(Color.FromArgb(90, 90, 95), DialAt());
            dialog.Close();
        }
    }
}
