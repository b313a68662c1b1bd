/*
 * Searches time entries by subcategory when Enter is pressed in the search box, showing one row
 * per subcategory with its entry count and total hours. A background thread collects the entries
 * and groups the matches. The collected entries come from the server for every employee when the
 * user has the analyse right, and otherwise from the user's own entries held in GlobalVariables.
 * The finished groups are then handed back to the UI thread through Invoke, which fills the result
 * list.
 */
using System.Threading;
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;

namespace TimerTaskClient.UserControls
{
    /// <summary>
    /// The "Unterkategorie" view of the analysis: finds the entries whose subcategory contains the
    /// search text and lists them grouped by subcategory with their count and hours.
    /// </summary>
    public partial class SubCategorySearch : UserControl
    {
        public SubCategorySearch()
        {
            InitializeComponent();
        }

        private void specialTextBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            // The text is lowered once so the match below ignores case. An empty search matches
            // every entry that has a subcategory.
            string search = specialTextBoxSearch.Text.ToLower();
            // Old results are cleared at once, before the new search starts.
            listViewResults.Items.Clear();

            // The server requests run off the UI thread, the display is put back onto it.
            Thread threadSearch = new Thread(() =>
            {
                List<UserInput> inputs = new List<UserInput>();
                if (GlobalVariables.userRight == User.UserRight.analyse)
                {
                    foreach (User employee in GlobalVariables.employees)
                    {
                        inputs.AddRange(LicenseValidation.GetUserInputsByEmployeeTimerTaskServer(employee.GetEmail()));
                    }
                }
                else
                {
                    inputs.AddRange(GlobalVariables.userInputs);
                }

                List<SubCategoryInputs> subCategories = new List<SubCategoryInputs>();
                foreach (UserInput input in inputs)
                {
                    string? name = input.GetSubCategory();
                    // Entries without a subcategory are never listed.
                    if (name == null || !name.ToLower().Contains(search))
                    {
                        continue;
                    }
                    // Grouping compares names exactly, so "Test" and "test" both match a search
                    // for "te" but become two rows.
                    SubCategoryInputs? subCategory = subCategories.Find(s => s.GetName() == name);
                    if (subCategory == null)
                    {
                        subCategories.Add(new SubCategoryInputs(name, input));
                    }
                    else
                    {
                        subCategory.AddUserInput(input);
                    }
                }

                Invoke(() =>
                {
                    foreach (SubCategoryInputs subCategory in subCategories)
                    {
                        TimeSpan sum = TimeSpan.Zero;
                        // Example: entries of 1:30 and 0:45 give 2:15, shown as 2.25 h, with the
                        // decimal separator of the current culture.
                        subCategory.GetUserInputs().ForEach(input => sum += input.GetDuration());
                        listViewResults.Items.Add(new ListViewItem(new[] { subCategory.GetName(), subCategory.GetUserInputs().Count.ToString(), sum.TotalHours.ToString("0.00") + " h" }));
                    }
                });
            });
            threadSearch.Start();
        }
    }
}
