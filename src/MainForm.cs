/*
 * Runs the client's single window: the login and registration panel first, then the time recording
 * view and, depending on the user right, the analysis and admin views. The login and registration
 * handlers copy form fields into GlobalVariables before calling LicenseValidation. The login
 * result is then judged by the out flags and by whether GlobalVariables holds a name. ShowView
 * switches views by hiding every listed view except one, and the admin area is only created on
 * first use.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;
using TimerTaskClient.Klassen.Entities;
using TimerTaskClient.UserControls;

namespace TimerTaskClient
{
    /// <summary>
    /// The main window: the login and registration view first, then the views of the user's right,
    /// chosen in navigationBar1.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Null until the admin button is first clicked; ShowView skips it while null.
        /// </summary>
        private AdminArea? adminArea;

        public MainForm()
        {
            InitializeComponent();
            // Filled once at construction; registration reads the chosen Department object back
            // from this list.
            comboBoxDepartment.Items.AddRange(LicenseValidation.GetDepartmentsTimerTaskServer().ToArray());
            ShowView(panelLogin);
        }

        private void ShowView(Control view)
        {
            // Every switchable view must be in this array, or it stays visible next to the others;
            // a control not listed here hides all of them.
            foreach (Control? control in new Control?[] { panelLogin, panelAccount, timeRecording1, analyticTool1, adminArea })
            {
                if (control != null)
                {
                    control.Visible = control == view;
                }
            }
        }

        private void ShowStatus()
        {
            // Shows "gültig" for a valid license, otherwise the licence name.
            labelStatus.Text = GlobalVariables.firstName + " " + GlobalVariables.lastName + "   |   Lizenz: " + (GlobalVariables.validLicense ? "gültig" : GlobalVariables.licenceName);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            GlobalVariables.email = textBoxEmail.Text;
            GlobalVariables.password = textBoxPassword.Text;
            // Without a connection the names are not checked, so the wrong-password message only
            // appears when the server answered.
            LicenseValidation.LoginAtTimerTaskServer(out bool connectionToServer, out bool resetPassword);
            if (!connectionToServer)
            {
                MessageBox.Show("Keine Verbindung zum Server.");
                return;
            }
            // The rejected answer to a wrong e-mail or password carries no names.
            if (string.IsNullOrEmpty(GlobalVariables.firstName) && string.IsNullOrEmpty(GlobalVariables.lastName))
            {
                MessageBox.Show("E-Mail oder Passwort ist falsch.");
                return;
            }

            // Runs before the lines below read GlobalVariables.userRight to choose which buttons
            // to show.
            PreperationForServerCom.GetDataOfEmployee();
            // Analysis is shown for erweitert and analyse only; admin gets the admin button but
            // not the analysis button.
            buttonAnalytic.Visible = GlobalVariables.userRight == User.UserRight.erweitert || GlobalVariables.userRight == User.UserRight.analyse;
            buttonAdmin.Visible = GlobalVariables.userRight == User.UserRight.admin;
            buttonMenu.Visible = true;
            navigationBar1.Visible = true;
            ShowStatus();
            // Initialized on every successful login, even when the account panel is shown first.
            timeRecording1.InitView();

            // After a reset the user lands on the account panel with names prefilled, not on time
            // recording.
            if (resetPassword)
            {
                buttonAccount_Click(sender, e);
                MessageBox.Show("Ihr Passwort wurde zurückgesetzt. Bitte setzen Sie zuerst ein neues Passwort.");
            }
            else
            {
                ShowView(timeRecording1);
            }
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            GlobalVariables.firstName = textBoxFirstName.Text;
            GlobalVariables.lastName = textBoxLastName.Text;
            // With no selection, or an item that is not a Department, the id is 0.
            GlobalVariables.departmentId = (comboBoxDepartment.SelectedItem as Department)?.Id ?? 0;
            GlobalVariables.email = textBoxEmail.Text;
            GlobalVariables.password = textBoxPassword.Text;
            // The second out value is discarded; emailAlreadyUsed only picks the message when
            // registration failed.
            if (LicenseValidation.RegisterAtTimerTaskServer(out bool emailAlreadyUsed, out _))
            {
                MessageBox.Show("Die Registrierung war erfolgreich. Bitte melden Sie sich jetzt an.");
            }
            else if (emailAlreadyUsed)
            {
                MessageBox.Show("Diese E-Mail-Adresse wird bereits verwendet.");
            }
            else
            {
                MessageBox.Show("Die Registrierung ist fehlgeschlagen.");
            }
        }

        private void buttonMenu_Click(object sender, EventArgs e)
        {
            navigationBar1.Visible = !navigationBar1.Visible;
        }

        private void buttonTimeRecording_Click(object sender, EventArgs e)
        {
            ShowView(timeRecording1);
        }

        private void buttonAnalytic_Click(object sender, EventArgs e)
        {
            ShowView(analyticTool1);
            // Categories, views and order list are reloaded in this order each time the view is
            // opened.
            analyticTool1.updateCategories();
            analyticTool1.InitUserControlsView();
            analyticTool1.updateOrderList();
        }

        private void buttonAdmin_Click(object sender, EventArgs e)
        {
            if (adminArea == null)
            {
                // Placed where the analysis tool sits, with the same anchoring, so both fill the
                // same area.
                adminArea = new AdminArea() { Location = analyticTool1.Location, Anchor = analyticTool1.Anchor };
                Controls.Add(adminArea);
                // Grows the window so the admin area fits, never shrinks it: width 800 with
                // adminArea.Right 900 becomes 900.
                ClientSize = new Size(Math.Max(ClientSize.Width, adminArea.Right), Math.Max(ClientSize.Height, adminArea.Bottom));
            }
            ShowView(adminArea);
            // Loaded again once shown: users registered meanwhile appear, and the lists lay out
            // their scroll bars.
            adminArea.InitComponents();
        }

        private void buttonAccount_Click(object sender, EventArgs e)
        {
            textBoxNewFirstName.Text = GlobalVariables.firstName;
            textBoxNewLastName.Text = GlobalVariables.lastName;
            ShowView(panelAccount);
        }

        private void buttonChangeName_Click(object sender, EventArgs e)
        {
            if (LicenseValidation.UpdateUserName(textBoxNewFirstName.Text, textBoxNewLastName.Text))
            {
                MessageBox.Show("Der Name wurde geändert.");
            }
            else
            {
                MessageBox.Show("Der Name konnte nicht geändert werden.");
            }
            // Refreshed whether or not the change succeeded.
            ShowStatus();
        }

        private void buttonChangePassword_Click(object sender, EventArgs e)
        {
            if (LicenseValidation.ChangePasswordAtTimerTaskServer(textBoxNewPassword.Text))
            {
                MessageBox.Show("Das Passwort wurde geändert.");
            }
            else
            {
                MessageBox.Show("Das Passwort konnte nicht geändert werden.");
            }
        }
    }
}
