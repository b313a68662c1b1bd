using TimerTaskClient.Entities;
using TimerTaskClient.Klassen.Entities;

namespace TimerTaskClient.Klassen
{
    /// <summary>
    /// Static state shared by all forms. LoginAtTimerTaskServer fills names, rights and categories,
    /// and DayDateClass fills listOfDeletedInputs.
    /// </summary>
    internal class GlobalVariables
    {
        //Globale Variable bei denen andere Methoden und Klassen darauf Zugreifen wollen 
        public const string version = "2.1.2"; //Version mit zwei Nachkomma Zahlen x.xx = Erste Ziffer = stark neues Look Feel/Release (TimerTask 2.0), zweite Ziffer: kleine Änderungen bzw Bugs (2.1); bei einem Bugfix wird die dritte Ziffer genutzt
        public const string buildtime = "20.07.2024";

        public static bool readDataFromDBDone; //gibt an ob Data bereits von REST Abfrage eingelesen wurde

        public static int licenseLevel = -1;
        public static int numberOfUsers = 0;
        public static int departmentId = 0;
        public static string firstName = "";
        public static string lastName = "";
        public static string password = "";
        public static User.UserRight userRight = User.UserRight.standard;
        public static string email = "";
        public static bool validLicense = false;
        public static string licenceName = "DEMO";
        public static string dateofExpiring = "--.--.----";
        /// <summary>
        /// Set as dd.MM.yyyy when the class is first used; a successful login replaces it with the
        /// server's start date.
        /// </summary>
        public static string startDate = DateTime.Today.ToString("dd.MM.yyyy");
        public static List<Category> topCategories = new();
        public static List<Category> subCategories = new();
        public static List<Department> departments = new();

        public static List<string> comboBoxOrders = new();
        public static List<string> comboBoxSubCats = new();
        public static List<DayDateClass> days = new();
        public static List<UserInput> userInputs = new();
        /// <summary>
        /// Entries with a server ID that were removed locally.
        /// </summary>
        public static List<UserInput> listOfDeletedInputs = new();
        public static List<Order> orderNumbers = new();
        public static List<User> employees = new();
        public static string faultyDays = "";
        public static bool wrongInput = false;

    }
}
