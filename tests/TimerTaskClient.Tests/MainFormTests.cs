/*
 * Walks the main window through login, registration and account changes against the server.
 * Results are read from the visible panels, the status label, the returned message texts and the
 * server's employee list. LoginThroughWindow and Register fill the form's text boxes and press its
 * buttons. Register also requires exactly one message and returns its text.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;

namespace TimerTaskClient.Tests
{
    public class MainFormTests
    {
        private static MainForm LoginThroughWindow(string email, string password, out List<string> messages)
        {
            Ui.Reset();
            MainForm mainForm = new MainForm();
            mainForm.Show();
            mainForm.textBoxEmail.Text = email;
            mainForm.textBoxPassword.Text = password;
            messages = Ui.MessageBoxes(() => mainForm.buttonLogin.PerformClick());
            return mainForm;
        }

        [Fact]
        public void SeedUsersSeeTheViewsOfTheirRight()
        {
            MainForm analyse = LoginThroughWindow("analyse@firma.de", Ui.Password, out List<string> messages);
            Assert.Empty(messages);
            Assert.Contains("Lena Schmidt", analyse.labelStatus.Text);
            // DEMO is expected in the status because the licence stays invalid, as RuleTests
            // checks for every seeded user.
            Assert.Contains("DEMO", analyse.labelStatus.Text);
            Assert.True(analyse.timeRecording1.Visible);
            Assert.True(analyse.buttonAnalytic.Visible);
            Assert.False(analyse.buttonAdmin.Visible);
            Assert.NotEmpty(GlobalVariables.userInputs);
            Assert.NotEmpty(GlobalVariables.orderNumbers);
            analyse.Close();

            MainForm wrong = LoginThroughWindow("mitarbeiter@firma.de", "falsch", out messages);
            Assert.Equal(new[] { "E-Mail oder Passwort ist falsch." }, messages);
            Assert.True(wrong.panelLogin.Visible);
            Assert.False(wrong.timeRecording1.Visible);
            wrong.Close();

            MainForm admin = LoginThroughWindow("admin@firma.de", Ui.Password, out _);
            Assert.True(admin.buttonAdmin.Visible);
            Assert.False(admin.buttonAnalytic.Visible);
            admin.buttonAdmin.PerformClick();
            UserControls.AdminArea adminArea = Assert.Single(admin.Controls.OfType<UserControls.AdminArea>(), a => a.Visible);
            FlowLayoutPanel users = Ui.Get<FlowLayoutPanel>(adminArea, "flowLayoutUsers");
            // Every user row must end within the panel's client width, so no row runs past the
            // visible area.
            Assert.All(users.Controls.Cast<Control>(), row => Assert.True(row.Right <= users.ClientSize.Width, row.Right + " > " + users.ClientSize.Width));
            string email = Ui.NewEmail();
            MainForm registration = new MainForm();
            registration.Show();
            Register(registration, email);
            registration.Close();
            // The second click is expected to reload the rows from the server, since the new user
            // was registered through another window after the first click.
            admin.buttonAdmin.PerformClick();
            Assert.Contains(users.Controls.OfType<UserControls.UserSettings>(), row => row.Controls.OfType<Label>().Any(l => l.Text == email));
            admin.Close();
        }

        private static string Register(MainForm mainForm, string email)
        {
            mainForm.textBoxEmail.Text = email;
            mainForm.textBoxPassword.Text = Ui.Password;
            mainForm.textBoxFirstName.Text = "Nina";
            mainForm.textBoxLastName.Text = "Neu";
            // Index 1 is expected to store department 2, as the next test asserts.
            mainForm.comboBoxDepartment.SelectedIndex = 1;
            return Assert.Single(Ui.MessageBoxes(() => mainForm.buttonRegister.PerformClick()));
        }

        [Fact]
        public void RegisteringTellsWhenTheEmailIsTaken()
        {
            Ui.Reset();
            MainForm mainForm = new MainForm();
            mainForm.Show();
            string email = Ui.NewEmail();

            Assert.Contains("erfolgreich", Register(mainForm, email));
            User user = LicenseValidation.GetEmployeesTimerTaskServer().Single(u => u.GetEmail() == email);
            Assert.Equal("Neu", user.GetLastName());
            Assert.Equal(2, user.thisDepartment);
            // A second registration with the same e-mail must fail with a message rather than
            // create a duplicate user.
            Assert.Contains("bereits verwendet", Register(mainForm, email));
            mainForm.Close();
        }

        [Fact]
        public void AccountChangesNameAndPasswordAndAResetAsksForANewOne()
        {
            string email = Ui.NewEmail();
            MainForm registration = new MainForm();
            registration.Show();
            Register(registration, email);
            registration.Close();

            MainForm mainForm = LoginThroughWindow(email, Ui.Password, out _);
            mainForm.buttonAccount.PerformClick();
            mainForm.textBoxNewFirstName.Text = "Nora";
            mainForm.textBoxNewLastName.Text = "Neumann";
            Assert.Equal(new[] { "Der Name wurde geändert." }, Ui.MessageBoxes(() => mainForm.buttonChangeName.PerformClick()));
            // The status label follows the new name at once, and the server's copy changes too.
            Assert.Contains("Nora Neumann", mainForm.labelStatus.Text);
            User user = LicenseValidation.GetEmployeesTimerTaskServer().Single(u => u.GetEmail() == email);
            Assert.Equal("Neumann", user.GetLastName());

            mainForm.textBoxNewPassword.Text = "neu123";
            Assert.Equal(new[] { "Das Passwort wurde geändert." }, Ui.MessageBoxes(() => mainForm.buttonChangePassword.PerformClick()));
            mainForm.Close();
            LoginThroughWindow(email, "neu123", out _).Close();
            // Logging in with the new password must succeed and load the changed first name.
            Assert.Equal("Nora", GlobalVariables.firstName);

            // The reset goes straight to the server. The next login with the still valid password
            // should ask for a new one in a single message and open the account panel.
            Assert.True(new ServerComREST().ResetPassword(user));
            mainForm = LoginThroughWindow(email, "neu123", out List<string> messages);
            Assert.Contains("neues Passwort", Assert.Single(messages));
            Assert.True(mainForm.panelAccount.Visible);
            mainForm.Close();
        }
    }
}
