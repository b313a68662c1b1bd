/*
 * Static client-side front for the server REST calls; every method shares one ServerComREST
 * instance. Passwords are turned into a lowercase hex SHA-256 hash with ComputerID.GetHash before
 * they are sent. Login and registration write their outcome into GlobalVariables (license
 * validity, user right, names, start date and category lists), where later code reads it. The
 * other methods pass straight through to the REST object and return its result.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen.Entities;
using TimerTaskClient.Models;

namespace TimerTaskClient.Klassen.Communication
{
    internal class LicenseValidation
    {
        /// <summary>
        /// Created once when the class is first used and shared by every call.
        /// </summary>
        private static ServerComREST restServerCom = new ServerComREST();

        /// <summary>
        /// The names go into GlobalVariables before ChangeUserName is called, which takes no
        /// arguments, and they stay there even when it returns false.
        /// </summary>
        public static bool UpdateUserName(string name, string lastName)
        {
            GlobalVariables.firstName = name;
            GlobalVariables.lastName = lastName;
            return restServerCom.ChangeUserName();
        }

        public static bool ChangePasswordAtTimerTaskServer(string newPassword)
        {
            //Hash of Password wird vor dem Senden des Passwortes an der Server erstellt.
            string passwordHash = ComputerID.GetHash(SHA256.Create(), newPassword);

            return restServerCom.ChangePassword(passwordHash);
        }

        /// <summary>
        /// Both out flags start false, so they stay false when the server gives no response.
        /// </summary>
        public static void LoginAtTimerTaskServer(out bool connectionToServer, out bool resetPassword)
        {
            connectionToServer = false;
            resetPassword = false;
            //Hash of Password wird vor dem Senden des Passwortes an der Server erstellt.
            string passwordHash = ComputerID.GetHash(SHA256.Create(), GlobalVariables.password);
            LoginResponse? validLicense = restServerCom.Login(passwordHash);

            // The server returns the message and the user right as hex SHA-256 hashes, so each is
            // compared with the hash of the expected plain text. A null response leaves the
            // license invalid and the right at standard.
            if (validLicense == null)
            {
                GlobalVariables.validLicense = false;
            }
            else if (validLicense.Message.Equals(ComputerID.GetHash(SHA256.Create(), "Success")))
            {
                GlobalVariables.validLicense = true;
            }
            else if (validLicense.Message.Equals(ComputerID.GetHash(SHA256.Create(), "TooMuchUsers"))) //Wenn mehr Benutzer angelegt sind, als erlaubt
            {
                // Only this outcome shows a dialog; any other unknown message marks the license
                // invalid without notice.
                MessageBox.Show("Der Server hat eine ungültige Benutzerkonfiguration. Es dürfen nicht mehr Benutzer angelegt werden als die Lizenz erlaubt.");
                GlobalVariables.validLicense = false;
            }
            else
            {
                GlobalVariables.validLicense = false;
            }

            // An unknown user-right hash falls back to standard, the same value GlobalVariables
            // starts with.
            if (validLicense == null)
            {
                GlobalVariables.userRight = User.UserRight.standard;
            }
            else if (validLicense.UserRight.Equals(ComputerID.GetHash(SHA256.Create(), User.UserRight.standard.ToString())))
            {
                GlobalVariables.userRight = User.UserRight.standard;
            }
            else if (validLicense.UserRight.Equals(ComputerID.GetHash(SHA256.Create(), User.UserRight.erweitert.ToString())))
            {
                GlobalVariables.userRight = User.UserRight.erweitert;
            }
            else if (validLicense.UserRight.Equals(ComputerID.GetHash(SHA256.Create(), User.UserRight.analyse.ToString())))
            {
                GlobalVariables.userRight = User.UserRight.analyse;
            }
            else if (validLicense.UserRight.Equals(ComputerID.GetHash(SHA256.Create(), User.UserRight.admin.ToString())))
            {
                GlobalVariables.userRight = User.UserRight.admin;
            }
            else
            {
                GlobalVariables.userRight = User.UserRight.standard;
            }

            // Names, start date and category lists are loaded for any response, including one
            // whose license was not accepted.
            if (validLicense != null)
            {
                resetPassword = validLicense.ResetPassword;
                GlobalVariables.firstName = validLicense.FirstName;
                GlobalVariables.startDate = validLicense.StartDate.ToString();
                GlobalVariables.lastName = validLicense.LastName;
                GlobalVariables.topCategories = restServerCom.GetAllTopCategories();
                GlobalVariables.subCategories = restServerCom.GetAllSubCategories();
            }
            // True only means that a response arrived, not that the login succeeded.
            connectionToServer = (validLicense == null) ? false : true;
        }

        public static List<UserInput> GetUserInputsByEmployeeTimerTaskServer(string email)
        {

            return restServerCom.GetInputByEmployee(email);
        }

        public static List<User> GetEmployeesTimerTaskServer()
        {
            return restServerCom.GetAllEmployees();
        }

        public static List<Order> GetOrderNumbersTimerTaskServer()
        {
            return restServerCom.GetAllOrders();
        }

        public static List<Department> GetDepartmentsTimerTaskServer()
        {
            return restServerCom.GetAllDepartments();
        }

        /// <summary>
        /// connectedToServer is always set to true here; only registerOk and emailAlreadyUsed come
        /// from the server. A new registration gets the standard right locally, whatever the server
        /// holds.
        /// </summary>
        public static bool RegisterAtTimerTaskServer(out bool emailAlreadyUsed, out bool connectedToServer)
        {
            connectedToServer = true;
            //Hash of Password wird vor dem Senden des Passwortes an der Server erstellt.
            string passwordHash = ComputerID.GetHash(SHA256.Create(), GlobalVariables.password);
            bool registerOk = restServerCom.Register(passwordHash, out emailAlreadyUsed);
            GlobalVariables.validLicense = registerOk;
            GlobalVariables.userRight = User.UserRight.standard;
            return registerOk;
        }

        public static List<UserInput> GetInputsByOrder(string order)
        {
            return restServerCom.GetInputsByOrder(order);
        }

        public static List<DatabaseFaultyDays>? GetFaultyDays()
        {
            return restServerCom.GetFaultyDays();
        }

        public static void UpdateOrderEvaluated(Order order)
        {
            restServerCom.UpdateEvaluationFromOrder(order);
        }

        public static void UpdateOrderStartDate(Order order)
        {
            restServerCom.UpdateStartDateFromOrder(order);
        }
    }
}
