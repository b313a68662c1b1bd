/*
 * Drives the admin area against the server in two tests. The first checks that the user rows match
 * the server's employee list, and that a row's right picker, reset button and delete button change
 * the server and the row count. The second adds, renames and deletes top-category and sub-category
 * rows and reads the result back from the server.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;
using TimerTaskClient.UserControls;

namespace TimerTaskClient.Tests
{
    public class AdminAreaTests
    {
        /// <summary>
        /// Reloads the user from the server so the assertions see the server's state, not the row's
        /// copy. Single throws unless exactly one user has the e-mail.
        /// </summary>
        private static User ServerUser(string email)
        {
            return LicenseValidation.GetEmployeesTimerTaskServer().Single(u => u.GetEmail() == email);
        }

        [Fact]
        public void UserRowsChangeTheRightResetThePasswordAndDelete()
        {
            Ui.Login("admin@firma.de");
            string email = Ui.NewEmail();
            GlobalVariables.email = email;
            Assert.True(LicenseValidation.RegisterAtTimerTaskServer(out _, out _));
            GlobalVariables.validLicense = false;

            AdminArea adminArea = new AdminArea();
            Form form = Ui.Host(adminArea);
            FlowLayoutPanel rows = Ui.Get<FlowLayoutPanel>(adminArea, "flowLayoutUsers");
            int count = LicenseValidation.GetEmployeesTimerTaskServer().Count;
            // There is one row per employee, and the count label uses the same number: five
            // employees give "(5 Stück)".
            Assert.Equal(count, rows.Controls.Count);
            Assert.Equal("(" + count + " Stück)", Ui.Get<Label>(adminArea, "labelAmountOfUsers").Text);

            UserSettings row = rows.Controls.OfType<UserSettings>().Single(r => Ui.Get<Label>(r, "labelEmail").Text == email);
            // Setting the item fires the row's SelectedIndexChanged handler, which sends the new
            // right.
            row.comboBoxRight.SelectedItem = User.UserRight.analyse;
            Assert.Equal(User.UserRight.analyse, ServerUser(email).GetRight());
            row.buttonResetPassword.PerformClick();
            Assert.True(ServerUser(email).GetResetPassword());

            row.buttonDelete.PerformClick();
            Assert.DoesNotContain(LicenseValidation.GetEmployeesTimerTaskServer(), u => u.GetEmail() == email);
            // Once the delete is confirmed, the panel and the count label are both expected to
            // shrink by one.
            Assert.Equal(count - 1, rows.Controls.Count);
            Assert.Equal("(" + (count - 1) + " Stück)", Ui.Get<Label>(adminArea, "labelAmountOfUsers").Text);
            form.Close();
        }

        [Fact]
        public void CategoryRowsAreAddedRenamedAndDeleted()
        {
            AdminArea adminArea = new AdminArea();
            Form form = Ui.Host(adminArea);
            FlowLayoutPanel topRows = Ui.Get<FlowLayoutPanel>(adminArea, "flowLayoutTopCategory");
            int count = topRows.Controls.Count;

            Ui.Get<Button>(adminArea, "buttonAddTopCat").PerformClick();
            Assert.Equal(count + 1, topRows.Controls.Count);
            // The added row is expected at the end of the panel with an empty name.
            CategorySettings row = (CategorySettings)topRows.Controls[count];
            Assert.Equal("", row.textBoxName.Text);

            row.textBoxName.Text = "Vertrieb";
            Ui.PressEnter(row.textBoxName);
            Assert.Contains(new ServerComREST().GetAllTopCategories(), c => c.GetName() == "Vertrieb");

            row.buttonDelete.PerformClick();
            Assert.DoesNotContain(new ServerComREST().GetAllTopCategories(), c => c.GetName() == "Vertrieb");
            Assert.Equal(count, topRows.Controls.Count);

            FlowLayoutPanel subRows = Ui.Get<FlowLayoutPanel>(adminArea, "flowLayoutSubCategory");
            CategorySettings subRow = (CategorySettings)subRows.Controls[subRows.Controls.Count - 1];
            subRow.textBoxName.Text = "Prüfung";
            Ui.Raise(subRow.textBoxName, "OnLeave", EventArgs.Empty);
            Assert.Contains(new ServerComREST().GetAllSubCategories(), c => c.GetName() == "Prüfung");
            // Checking both lists shows that the sub-category row wrote to its own list and not to
            // the top categories.
            Assert.DoesNotContain(new ServerComREST().GetAllTopCategories(), c => c.GetName() == "Prüfung");
            form.Close();
        }
    }
}
