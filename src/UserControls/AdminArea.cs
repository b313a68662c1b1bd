/*
 * Shows an administration view with three scrolling panels, listing employees, top categories and
 * subcategories. Each list is fetched through one REST client, stored in GlobalVariables, and
 * shown as one settings control per item. A panel is rebuilt by clearing it and fetching again.
 * This happens at construction, when any row in that panel raises its delete event, and after an
 * add button sends a blank category. Each panel reloads on its own, so a change to one list leaves
 * the other two untouched.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Events;
using TimerTaskClient.GUIelements;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;

namespace TimerTaskClient.UserControls
{
    public partial class AdminArea : UserControl
    {
        private ServerComREST serverComREST = new();

        public AdminArea()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the Init methods fill the panels and the
            // label that it creates.
            InitComponents();
        }

        public void InitComponents()
        {
            InitUsers();
            InitTopCat();
            InitSubCat();
        }

        //---Events---
        private void UserSettings_DeleteButtonClicked(object sender, ButtonClicked e)
        {
            InitUsers();
        }

        private void TopCategorySettings_DeleteButtonClicked(object sender, ButtonClicked e)
        {
            InitTopCat();
        }

        private void SubCategorySettings_DeleteButtonClicked(object sender, ButtonClicked e)
        {
            InitSubCat();
        }

        //--Functions---
        private void InitUsers()
        {
            // Clearing first keeps repeated reloads from stacking duplicate rows.
            flowLayoutUsers.Controls.Clear();
            GlobalVariables.employees = serverComREST.GetAllEmployees();
            // Replaces the designer placeholder text with the fetched count; for example, three
            // employees show "(3 Stück)".
            labelAmountOfUsers.Text = "(" + GlobalVariables.employees.Count + " Stück)";

            foreach (TimerTaskClient.Entities.User employee in GlobalVariables.employees)
            {
                UserSettings userSettings = new(employee);
                flowLayoutUsers.Controls.Add(userSettings);
                // A deletion in any row reloads the whole user list from the server.
                userSettings.DeleteButtonClicked += UserSettings_DeleteButtonClicked;
            }
        }

        private void InitTopCat()
        {
            flowLayoutTopCategory.Controls.Clear();
            GlobalVariables.topCategories = serverComREST.GetAllTopCategories();

            foreach (Category topCat in GlobalVariables.topCategories)
            {
                CategorySettings categorySettings = new(topCat);
                flowLayoutTopCategory.Controls.Add(categorySettings);
                categorySettings.DeleteButtonClicked += TopCategorySettings_DeleteButtonClicked;
            }
        }

        private void InitSubCat()
        {
            flowLayoutSubCategory.Controls.Clear();
            GlobalVariables.subCategories = serverComREST.GetAllSubCategories();

            foreach (Category subCat in GlobalVariables.subCategories)
            {
                CategorySettings categorySettings = new(subCat);
                flowLayoutSubCategory.Controls.Add(categorySettings);
                categorySettings.DeleteButtonClicked += SubCategorySettings_DeleteButtonClicked;
            }
        }

        private void buttonAddTopCat_Click(object sender, EventArgs e)
        {
            // Sends a category with id -1 and an empty name, then refetches so the panel reflects
            // the server's current top categories.
            serverComREST.AddTopCategory(new Category(-1, ""));
            InitTopCat();
        }

        private void buttonAddSubCat_Click(object sender, EventArgs e)
        {
            // Same pattern as the top-category button, but it reloads only the subcategory panel.
            serverComREST.AddSubCategory(new Category(-1, ""));
            InitSubCat();
        }
    }
}
