using System.Reflection;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimerTaskClient.Tests
{
    /// <summary>
    /// Helpers of the tests: a login through the given code, and the means to drive Windows Forms
    /// under Mono (events, private fields, background loads, message boxes).
    /// </summary>
    internal static class Ui
    {
        public const string Password = "geheim";

        public static void Reset()
        {
            GlobalVariables.days.Clear();
            GlobalVariables.userInputs.Clear();
            GlobalVariables.listOfDeletedInputs.Clear();
            GlobalVariables.validLicense = false;
            GlobalVariables.wrongInput = false;
        }

        /// <summary>Logs in and loads the user's data as the main window does.</summary>
        public static void Login(string email, string password = Password)
        {
            Reset();
            GlobalVariables.email = email;
            GlobalVariables.password = password;
            LicenseValidation.LoginAtTimerTaskServer(out bool connectionToServer, out _);
            Assert.True(connectionToServer);
            PreperationForServerCom.GetDataOfEmployee();
        }

        /// <summary>A weekday, no holiday, at least eight days ago, without entries of the user.</summary>
        public static DateTime FreeDay(int skip)
        {
            DateTime date = DateTime.Today.AddDays(-8);
            while (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday || Holiday.GetFeiertag(date) != ""
                || GlobalVariables.userInputs.Any(i => i.GetDate() == date) || skip-- > 0)
            {
                date = date.AddDays(-1);
            }
            return date;
        }

        public static string NewEmail()
        {
            return Guid.NewGuid().ToString("N") + "@test.de";
        }

        public static Form Host(Control control)
        {
            Form form = new Form() { Size = new Size(1200, 800) };
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)!.GetValue(owner);
        }

        /// <summary>Calls a protected On... method, as the control does when the user acts.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null)!.Invoke(control, new object[] { args });
        }

        public static void PressEnter(Control control)
        {
            Raise(control, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Pumps messages until the condition holds, e.g. after a background load.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs the action, closing each message box it shows; returns their texts.</summary>
        public static List<string> MessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            using System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Get<string>(form, "msgbox_text"));
                    form.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return texts;
        }
    }
}
