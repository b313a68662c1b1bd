/*
 * Shows one user as a row with name, e-mail and a right picker, and sends each change to the
 * server through the row's own ServerComREST: a new right, a password reset or a deletion.
 * Failures leave the row as it was and show a message. Only a deletion the server confirms raises
 * DeleteButtonClicked.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Events;
using TimerTaskClient.Klassen.Communication;

namespace TimerTaskClient.UserControls
{
    /// <summary>
    /// One employee in the admin area: name, e-mail, right, password reset and delete.
    /// </summary>
    public partial class UserSettings : UserControl
    {
        private ServerComREST serverComREST = new();
        private readonly User user;

        public event EventHandler<ButtonClicked>? DeleteButtonClicked;

        public UserSettings(User employee)
        {
            InitializeComponent();
            user = employee;
            labelName.Text = employee.GetFirstName() + " " + employee.GetLastName();
            labelEmail.Text = employee.GetEmail();
            foreach (User.UserRight right in Enum.GetValues(typeof(User.UserRight)))
            {
                comboBoxRight.Items.Add(right);
            }
            comboBoxRight.SelectedItem = employee.GetRight();
            // Subscribing only after the current right is selected keeps the constructor from
            // sending an unchanged right to the server.
            comboBoxRight.SelectedIndexChanged += comboBoxRight_SelectedIndexChanged;
        }

        private void comboBoxRight_SelectedIndexChanged(object? sender, EventArgs e)
        {
            User.UserRight oldRight = user.GetRight();
            User.UserRight newRight = (User.UserRight)comboBoxRight.SelectedItem;
            // This also stops the second run of the handler that the rollback below starts. By
            // then the user holds the old right again and the re-selected item equals it, so
            // nothing is sent.
            if (newRight == oldRight)
            {
                return;
            }

            // The right is set before the call because ChangeUserRight is handed the whole user.
            // On failure the user and the picker both go back: a refused change from standard to
            // analyse leaves standard in both.
            user.SetRight(newRight);
            if (!serverComREST.ChangeUserRight(user))
            {
                user.SetRight(oldRight);
                comboBoxRight.SelectedItem = oldRight;
                MessageBox.Show("Das Recht konnte nicht geändert werden.");
            }
        }

        private void buttonResetPassword_Click(object sender, EventArgs e)
        {
            if (!serverComREST.ResetPassword(user))
            {
                MessageBox.Show("Das Passwort konnte nicht zurückgesetzt werden.");
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (serverComREST.DeleteUser(user))
            {
                DeleteButtonClicked?.Invoke(this, new ButtonClicked());
            }
            else
            {
                MessageBox.Show("Der Benutzer konnte nicht gelöscht werden.");
            }
        }
    }
}
