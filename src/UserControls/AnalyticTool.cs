/*
 * A WinForms user control that analyses recorded time entries by order, by employee or by
 * category. The left filter panel sets the mode held in filter and fills the list view from the
 * shared GlobalVariables lists. Activating a list item or a category button loads UserInput
 * entries through LicenseValidation, mostly on a background thread that hands its results back to
 * the UI thread with Invoke. Order entries go to analyticResultsTable1, split into an older and a
 * newer section by date. Employee and category entries are summed into durations for
 * analyticResultsTableDiagram1, and only one of the two result views is shown at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Entities;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Chart = System.Windows.Forms.DataVisualization.Charting.Chart;
using TimerTaskClient.Klassen.Communication;
using Control = System.Windows.Forms.Control;
using TimerTaskClient.GUIelements;
using Button = System.Windows.Forms.Button;

namespace TimerTaskClient.UserControls
{
    /// <summary>
    /// an UserControl that represents the calculation of user data.
    /// </summary>
    public class AnalyticTool : UserControl
    {
        /// <summary>
        /// Count of category buttons made by the last updateCategories call, so the next call can
        /// find them by name and dispose them.
        /// </summary>
        private int numberOfFilter;
        private readonly int numberOfOrderNumber;
        /// <summary>
        /// Current analysis mode; it decides what list activation, the search box and
        /// ShowCatEmpData do. Its default value is Order, the enum's zero member.
        /// </summary>
        private FilterState filter;

        /// <summary>
        /// Mirrors the KW check box; it is set in checkBoxKW_CheckedChanged.
        /// </summary>
        private bool searchKW = false;

        /// <summary>
        /// Order most recently activated in the list view; each load keeps its own copy in a local.
        /// </summary>
        private Order clickedOrder = null;

        private readonly System.Windows.Forms.DataVisualization.Charting.ChartArea chart;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFilter;
        private System.Windows.Forms.Button buttonFilterOrder;
        private System.Windows.Forms.Button buttonFilterEmployee;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Panel panel1;
        private TimerTaskClient.GUIelements.SpecialTextBox specialTextBoxSearch;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.BindingSource globalVariablesBindingSource;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox checkBoxKW;
        private System.Windows.Forms.Panel panelSearchKW;
        private System.Windows.Forms.Label label1;
        private TimerTaskClient.GUIelements.SpecialTextBox specialTextBoxKW;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.Button buttonYearDown;
        private System.Windows.Forms.Button buttonYearUp;
        private TimerTaskClient.GUIelements.AnalyticResultsTable analyticResultsTable1;
        private TimerTaskClient.GUIelements.AnalyticResultsTableDiagram analyticResultsTableDiagram1;
        private System.Windows.Forms.CheckBox checkBoxNewOrders;
        private System.Windows.Forms.Button buttonExtendedSubCat;
        private SubCategorySearch subCategorySearch1;

        public AnalyticTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method to read the categories from the server and to display them in the filter panel.
        /// </summary>
        public void updateCategories()
        {
            // Removes the buttons from the previous call first, because the new buttons reuse the
            // names "categoryButton0", "categoryButton1" and so on, and Find would otherwise also
            // return the new ones. Find searches child controls recursively, and index 0 requires
            // that each named button still exists.
            for (int i = 0; i < numberOfFilter; i++)
            {
                Control[] filterButton = this.Controls.Find("categoryButton" + i, true);
                filterButton[0].Dispose();
            }

            for (int i = 0; i < GlobalVariables.topCategories.Count; i++)
            {
                // Each category button copies size, margin, font and text alignment from the
                // "Aufträge" button so the generated buttons match the fixed ones in the flow
                // panel.
                Button filterButton = new Button()
                {
                    Size = buttonFilterOrder.Size,
                    FlatStyle = FlatStyle.Flat,
                    Text = GlobalVariables.topCategories[i].GetName(),
                    Margin = buttonFilterOrder.Margin,
                    Font = buttonFilterOrder.Font,
                };
                filterButton.FlatAppearance.BorderSize = 0;

                filterButton.TextAlign = buttonFilterOrder.TextAlign;
                filterButton.Name = "categoryButton" + i;
                filterButton.Click += Category_Click;
                flowLayoutPanelFilter.Controls.Add(filterButton);
            }

            // Stored after creation so the next refresh disposes exactly the buttons made here.
            numberOfFilter = GlobalVariables.topCategories.Count;
        }

        /// <summary>
        /// Results of the last load per mode; each Show method reads one of these lists, so a list
        /// has to be set before its Show method runs.
        /// </summary>
        private List<UserInput> inputsByOrder = new List<UserInput>();
        private List<UserInput> inputsByEmployee = new List<UserInput>();
        private List<UserInput> inputsByCategory = new List<UserInput>();

        /// <summary>
        /// Loads all inputs for the clicked category button, identified only by its text, and shows
        /// them per employee in the diagram view.
        /// </summary>
        private void Category_Click(object sender, EventArgs e)
        {
            subCategorySearch1.Visible = false;
            filter = FilterState.Category;

            Button button = sender as Button;
            string categoryName = button.Text;
            analyticResultsTable1.Visible = false;
            analyticResultsTableDiagram1.Visible = true;

            listView1.Clear();

            Thread threadSearch = new Thread(() =>
            {
                // The list is assigned on the worker thread and then read by ShowCategoryData on
                // the UI thread through Invoke, so the display always follows the assignment.
                inputsByCategory = LicenseValidation.GetInputsByOrder(categoryName);
                Invoke(() =>
                {
                    ShowCategoryData();
                });
            });
            threadSearch.Start();
        }

        /// <summary>
        /// method to shown the listview and display the files within.
        /// </summary>
        public void updateOrderList()
        {
            // clear the existing list view
            listView1.Clear();

            //fill the amount of orders some order names
            if (checkBoxNewOrders.Checked)
            {
                // Names equal to "-" are never listed. With the check box set, only orders whose
                // GetEvaluated is false are listed as well.
                for (int i = 0; i < GlobalVariables.orderNumbers.Count; i++)
                {
                    if (!GlobalVariables.orderNumbers[i].GetOrderName().Equals("-") && !GlobalVariables.orderNumbers[i].GetEvaluated())
                    {
                        listView1.Items.Add(GlobalVariables.orderNumbers[i].GetOrderName()).Tag = GlobalVariables.orderNumbers[i];
                    }
                }
            }
            else
            {
                for (int i = 0; i < GlobalVariables.orderNumbers.Count; i++)
                {
                    if (!GlobalVariables.orderNumbers[i].GetOrderName().Equals("-"))
                    {
                        listView1.Items.Add(GlobalVariables.orderNumbers[i].GetOrderName()).Tag = GlobalVariables.orderNumbers[i];
                    }
                }
            }
        }

        /// <summary>
        /// Fills analyticResultsTable1 from inputsByOrder, which the order load sorts by date
        /// beforehand. Each entry is placed above or below a border date taken from the table, and
        /// entries from certain departments get a flag.
        /// </summary>
        public void ShowOrderData()
        {
            analyticResultsTable1.ClearPanel();

            DateTime fromDate = analyticResultsTable1.GetBorderDate();
            // Starting value for the date comparison below; the first input whose date differs
            // from it gets its date printed.
            DateTime lastdate = DateTime.Parse("01.01.1800");
            DateTime currentDate;

            string dateStr = "";

            var InputsMasters = new List<UserInput>();

            // First pass: finds each input's employee, then that employee's department cost
            // center, and collects the inputs whose cost center is in the fixed set checked below.
            foreach (var input in inputsByOrder)
            {
                int department = -1;
                string name = input.GetEmployee();

                // GetUserByName returns an empty User when nothing matches; its null e-mail then
                // leaves department at -1.
                User thisUser = GetUserByName(name);

                if (thisUser.thisEmail != null)
                {
                    department = thisUser.thisDepartment;
                }

                // costCenter stays "" when no department has a matching Id, and "" matches none of
                // the values below, so such inputs are not flagged.
                string costCenter = "";
                foreach (Department dep in GlobalVariables.departments)
                {
                    if (dep.Id == department)
                    {
                        costCenter = dep.CostCenter;
                        break;
                    }
                }

                // Trailing spaces are removed before comparing, so a stored value with padding
                // still matches.
                if (costCenter.TrimEnd() == "111000" || costCenter.TrimEnd() == "131000" || costCenter.TrimEnd() == "1520" || costCenter.TrimEnd() == "1530"
                    || costCenter.TrimEnd() == "1600")
                {
                    InputsMasters.Add(input);
                }
            }

            for (int i = 0; i < inputsByOrder.Count; i++)
            {
                currentDate = inputsByOrder[i].GetDate();

                // The date is printed only on the first input of each run of equal dates and left
                // blank for the rest; this groups correctly only because the list is sorted by
                // date.
                if (lastdate != currentDate)
                {
                    lastdate = currentDate;
                    dateStr = currentDate.ToString();
                }
                else
                {
                    dateStr = "";
                }

                // Inputs more than a month before the border date go to the top section. Example:
                // border 15 March, input 10 Feb gives 10 March, which is earlier, so top; input 20
                // Feb gives 20 March, so bottom.
                if (currentDate.AddMonths(1) < fromDate)
                {
                    // Contains finds the same input object added in the first pass, which marks
                    // the row.
                    analyticResultsTable1.AddResultTop(inputsByOrder[i].GetEmployee(), dateStr, inputsByOrder[i].GetDuration(), InputsMasters.Contains(inputsByOrder[i]));
                }
                else
                {
                    analyticResultsTable1.AddResultBottom(inputsByOrder[i].GetEmployee(), dateStr, inputsByOrder[i].GetDuration(), InputsMasters.Contains(inputsByOrder[i]));
                }
            }
        }

        /// <summary>
        /// if the user clicks an item from the list, the according data will be displayed. 
        /// </summary>
        /// <param name="sender">Unused event sender.</param>
        /// <param name="e">Unused args.</param>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            // The menu button and navigation bar are looked up in the parent and disabled while
            // data loads; index 0 requires that both controls exist there.
            Control[] buttonMenu = Parent.Controls.Find("buttonMenu", true);
            Control[] navigation = Parent.Controls.Find("navigationBar1", true);

            ListView result = sender as ListView;

            if (filter == FilterState.Employee)
            {
                buttonMenu[0].Enabled = false;
                navigation[0].Enabled = false;

                User employee = (User)result.FocusedItem.Tag;
                // Only the analyse right loads the clicked employee's inputs from the server; any
                // other right shows the locally held GlobalVariables.userInputs, regardless of
                // which employee was clicked.
                if (GlobalVariables.userRight.Equals(User.UserRight.analyse))
                {
                    var threadSearch = new Thread(() =>
                    {
                        inputsByEmployee = LicenseValidation.GetUserInputsByEmployeeTimerTaskServer(employee.GetEmail());

                        Invoke(() =>
                        {
                            ShowCatEmpData();

                            // Controls are re-enabled inside Invoke, only after the diagram has
                            // been drawn.
                            buttonMenu[0].Enabled = true;
                            navigation[0].Enabled = true;
                        });
                    });
                    threadSearch.Start();
                }
                else
                {
                    buttonMenu[0].Enabled = false;
                    navigation[0].Enabled = false;
                    inputsByEmployee = GlobalVariables.userInputs;
                    ShowCatEmpData();

                    buttonMenu[0].Enabled = true;
                    navigation[0].Enabled = true;
                }
            }
            else if (filter == FilterState.Order)
            {
                buttonMenu[0].Enabled = false;
                navigation[0].Enabled = false;
                clickedOrder = (Order)result.FocusedItem.Tag;
                // Each load keeps its own order and inputs, so the list may change or another
                // order be clicked before its results are shown.
                Order order = clickedOrder;

                var threadSearch = new Thread(() =>
                {
                    List<UserInput> inputs = LicenseValidation.GetInputsByOrder(order.GetOrderName());
                    // Sorting happens on the worker thread, before the hand-off, so that
                    // ShowOrderData can group by date.
                    inputs.Sort((a, b) => a.GetDate().CompareTo(b.GetDate()));

                    Invoke(() =>
                    {
                        // The shared field is replaced only on the UI thread, just before the
                        // table is set up and filled.
                        inputsByOrder = inputs;
                        analyticResultsTable1.SetTitle(order.GetOrderName());
                        analyticResultsTable1.SetShownOrder(order);
                        analyticResultsTable1.InitUserInputList(inputsByOrder);

                        ShowOrderData();

                        buttonMenu[0].Enabled = true;
                        navigation[0].Enabled = true;
                    });
                });
                threadSearch.Start();
            }
        }

        /// <summary>
        /// method search and filter, if enter is keyed.
        /// </summary>
        /// <param name="sender">Event sender (text box).</param>
        /// <param name="e">Key event args.</param>
        private void specialTextBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Rebuilds the list from the global lists each time Enter is pressed; in Category mode
            // the list is only cleared.
            if (e.KeyCode == Keys.Enter)
            {
                // reset the current displayed list
                listView1.Clear();

                if (filter == FilterState.Order)
                {
                    if (checkBoxNewOrders.Checked)
                    {
                        // Matching is a case-insensitive substring test on the order name, with
                        // the same "-" and evaluated rules as updateOrderList. Iterating backwards
                        // does not change the display, because the list view sorts its items in
                        // descending order.
                        for (int j = GlobalVariables.orderNumbers.Count - 1; j >= 0; j--)
                        {
                            if (GlobalVariables.orderNumbers[j].GetOrderName().ToLower().Contains(specialTextBoxSearch.Text.ToLower()) && !GlobalVariables.orderNumbers[j].GetOrderName().Equals("-") && !GlobalVariables.orderNumbers[j].GetEvaluated())
                            {
                                listView1.Items.Add(GlobalVariables.orderNumbers[j].GetOrderName()).Tag = GlobalVariables.orderNumbers[j];
                            }
                        }
                    }
                    else
                    {
                        for (int j = GlobalVariables.orderNumbers.Count - 1; j >= 0; j--)
                        {
                            if (GlobalVariables.orderNumbers[j].GetOrderName().ToLower().Contains(specialTextBoxSearch.Text.ToLower()) && !GlobalVariables.orderNumbers[j].GetOrderName().Equals("-"))
                            {
                                listView1.Items.Add(GlobalVariables.orderNumbers[j].GetOrderName()).Tag = GlobalVariables.orderNumbers[j];
                            }
                        }
                    }
                }
                else if (filter == FilterState.Employee)
                {
                    if (GlobalVariables.userRight.Equals(User.UserRight.analyse))
                    {
                        for (int i = GlobalVariables.employees.Count - 1; i >= 0; i--)
                        {
                            // The non-short-circuit | evaluates both tests; an employee is listed
                            // when either the first or the last name contains the text.
                            if (GlobalVariables.employees[i].GetFirstName().ToLower().Contains(specialTextBoxSearch.Text.ToLower()) | GlobalVariables.employees[i].GetLastName().ToLower().Contains(specialTextBoxSearch.Text.ToLower()))
                            {
                                listView1.Items.Add(GlobalVariables.employees[i].GetFirstName() + " " + GlobalVariables.employees[i].GetLastName()).Tag = GlobalVariables.employees[i];
                            }
                        }
                    }
                    else
                    {
                        // Without the analyse right only the user's own entry is offered, whatever
                        // was typed; its Tag is the employee whose e-mail equals the logged-in
                        // e-mail.
                        listView1.Items.Add(GlobalVariables.firstName);
                        foreach (User user in GlobalVariables.employees)
                        {
                            if (user.GetEmail().Equals(GlobalVariables.email))
                            {
                                listView1.Items[0].Tag = user;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the free-text search box for the calendar week panel and back, and resets the year
        /// label to the current year on every toggle.
        /// </summary>
        private void checkBoxKW_CheckedChanged(object sender, EventArgs e)
        {
            searchKW = checkBoxKW.Checked;

            panelSearchKW.Visible = checkBoxKW.Checked;
            specialTextBoxSearch.Visible = !checkBoxKW.Checked;


            labelYear.Text = DateTime.Today.Year.ToString();
        }

        /// <summary>
        /// Lists the orders that have an entry for the typed week in the shown year, whatever mode
        /// is selected. The key is the text, "/", and the year label; for example "7" and 2024 give
        /// "7/2024", which matches only that exact string, not "07/2024".
        /// </summary>
        private void specialTextBoxKW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // reset the current displayed list
                listView1.Clear();

                if (checkBoxNewOrders.Checked)
                {
                    for (int j = GlobalVariables.orderNumbers.Count - 1; j >= 0; j--)
                    {
                        if (!GlobalVariables.orderNumbers[j].GetOrderName().Equals("-") && !GlobalVariables.orderNumbers[j].GetEvaluated())
                        {
                            // An order is added once for each matching entry in its week list.
                            foreach (string kw in GlobalVariables.orderNumbers[j].GetWeeksOfYear())
                            {
                                if (kw.Equals(specialTextBoxKW.Text + "/" + labelYear.Text))
                                {
                                    listView1.Items.Add(GlobalVariables.orderNumbers[j].GetOrderName()).Tag = GlobalVariables.orderNumbers[j];
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int j = GlobalVariables.orderNumbers.Count - 1; j >= 0; j--)
                    {
                        if (!GlobalVariables.orderNumbers[j].GetOrderName().Equals("-"))
                        {
                            foreach (string kw in GlobalVariables.orderNumbers[j].GetWeeksOfYear())
                            {
                                if (kw.Equals(specialTextBoxKW.Text + "/" + labelYear.Text))
                                {
                                    listView1.Items.Add(GlobalVariables.orderNumbers[j].GetOrderName()).Tag = GlobalVariables.orderNumbers[j];
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses the label as it stands, so the year shown is the only year state. Text that is
        /// not an integer makes int.Parse throw.
        /// </summary>
        private void buttonYearUp_Click(object sender, EventArgs e)
        {
            int year = int.Parse(labelYear.Text);
            labelYear.Text = (year + 1).ToString();
        }

        private void buttonYearDown_Click(object sender, EventArgs e)
        {
            int year = int.Parse(labelYear.Text);
            labelYear.Text = (year - 1).ToString();
        }

        /// <summary>
        /// Switches to employee mode and shows the diagram view in place of the order table.
        /// </summary>
        private void buttonFilterEmployee_Click(object sender, EventArgs e)
        {
            subCategorySearch1.Visible = false;

            filter = FilterState.Employee;

            analyticResultsTable1.Visible = false;
            analyticResultsTableDiagram1.Visible = true;
            analyticResultsTableDiagram1.BringToFront();

            listView1.Clear();

            // checking what the current user right is
            if (GlobalVariables.userRight.Equals(User.UserRight.erweitert))
            {
                listView1.Items.Add(GlobalVariables.firstName);
                foreach (User user in GlobalVariables.employees)
                {
                    if (user.GetEmail().Equals(GlobalVariables.email))
                    {
                        listView1.Items[0].Tag = user;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < GlobalVariables.employees.Count; i++)
                {
                    listView1.Items.Add(GlobalVariables.employees[i].GetFirstName() + " " + GlobalVariables.employees[i].GetLastName()).Tag = GlobalVariables.employees[i];
                }
            }
        }

        /// <summary>
        /// Switches to order mode and shows the table view; the list is filled by the same rules as
        /// updateOrderList.
        /// </summary>
        private void buttonFilterOrder_Click(object sender, EventArgs e)
        {
            subCategorySearch1.Visible = false;

            filter = FilterState.Order;

            analyticResultsTable1.Visible = true;
            analyticResultsTableDiagram1.Visible = false;
            analyticResultsTable1.BringToFront();

            listView1.Clear();

            if (checkBoxNewOrders.Checked)
            {
                for (int i = 0; i < GlobalVariables.orderNumbers.Count; i++)
                {
                    if (!GlobalVariables.orderNumbers[i].GetOrderName().Equals("-") && !GlobalVariables.orderNumbers[i].GetEvaluated())
                    {
                        listView1.Items.Add(GlobalVariables.orderNumbers[i].GetOrderName()).Tag = GlobalVariables.orderNumbers[i];
                    }
                }
            }
            else
            {
                for (int i = 0; i < GlobalVariables.orderNumbers.Count; i++)
                {
                    if (!GlobalVariables.orderNumbers[i].GetOrderName().Equals("-"))
                    {
                        listView1.Items.Add(GlobalVariables.orderNumbers[i].GetOrderName()).Tag = GlobalVariables.orderNumbers[i];
                    }
                }
            }
        }

        /// <summary>
        /// Redraws the diagram for the current mode from the last loaded list; in Order mode it
        /// draws nothing.
        /// </summary>
        public void ShowCatEmpData()
        {
            if (filter == FilterState.Employee)
            {
                ShowEmployeeData();
            }
            else if (filter == FilterState.Category)
            {
                ShowCategoryData();
            }
        }

        /// <summary>
        /// Sums the employee's durations in the diagram's inclusive date range, per top category
        /// plus one extra slot for every other category. Example: categories [A, B], inputs A 1h, C
        /// 2h, C 30m, D 1h give duration [1h, 0, 3h30] with the breakdown C 2h30 and D 1h.
        /// </summary>
        private void ShowEmployeeData()
        {
            DateTime start = analyticResultsTableDiagram1.GetStartDate();
            DateTime stop = analyticResultsTableDiagram1.GetEndDate();

            var allTaskDescriptions = new List<string>();
            var allTimeSpans = new List<TimeSpan>();
            // Index i belongs to topCategories[i], and the last index collects inputs whose
            // category matches no top category.
            TimeSpan[] duration = new TimeSpan[GlobalVariables.topCategories.Count + 1];
            bool isDefaultCategory = true;

            foreach (var userInput in inputsByEmployee)
            {
                //Update => zeige nur Kategorien die im Filter ausgewählt worden sind
                isDefaultCategory = true;
                // The match is by exact name; if a name occurred twice in topCategories, both
                // slots would receive the duration.
                for (int i = 0; i < GlobalVariables.topCategories.Count; i++)
                {
                    if (GlobalVariables.topCategories[i].GetName().Equals(userInput.GetCategory()))
                    {
                        isDefaultCategory = false;
                        if (userInput.GetDate() >= start && userInput.GetDate() <= stop)
                        {
                            duration[i] += userInput.GetDuration();
                        }
                    }
                }

                if (isDefaultCategory && userInput.GetDate() >= start && userInput.GetDate() <= stop)
                {
                    duration[GlobalVariables.topCategories.Count] += userInput.GetDuration();

                    // allTaskDescriptions and allTimeSpans stay parallel: a new category name
                    // appends to both, and a known one adds to the span at the same index.
                    if (!allTaskDescriptions.Contains(userInput.GetCategory()))
                    {
                        allTaskDescriptions.Add(userInput.GetCategory());
                        allTimeSpans.Add(userInput.GetDuration());
                    }
                    else
                    {
                        allTimeSpans[allTaskDescriptions.IndexOf(userInput.GetCategory())] += userInput.GetDuration();
                    }
                }
            }

            analyticResultsTableDiagram1.ClearPanel();
            // The first row shows the extra slot with its per-category breakdown, followed by one
            // row for each top category.
            analyticResultsTableDiagram1.AddResult("Auftrag", "", duration[duration.Length - 1], allTaskDescriptions, allTimeSpans, null);

            for (int i = 0; i < GlobalVariables.topCategories.Count; i++)
            {
                analyticResultsTableDiagram1.AddResult(GlobalVariables.topCategories[i].GetName(), "", duration[i], null, null, null);
            }
        }

        /// <summary>
        /// Builds one diagram row per employee in inputsByCategory, each with the employee's total
        /// and the per-subcategory totals, counting only inputs inside the diagram's date range.
        /// </summary>
        private void ShowCategoryData()
        {
            //SubCategoryFinder reset and add is use for sorting, this is important for the aggregation of the subcategory list data
            List<SubCategoryFinder> subCategoryData = new List<SubCategoryFinder>();

            // Sorting by employee makes each employee's inputs contiguous, which the change
            // detection below relies on; it reorders the shared list in place.
            inputsByCategory.Sort((a, b) => a.GetEmployee().CompareTo(b.GetEmployee()));

            analyticResultsTableDiagram1.ClearPanel();
            DateTime start = analyticResultsTableDiagram1.GetStartDate();
            DateTime stop = analyticResultsTableDiagram1.GetEndDate();

            List<TimeSpan> durations = new List<TimeSpan>();

            List<string> allEmployees = new List<string>();
            string lastEmployee = "";
            string currentEmployee;

            TimeSpan durationByUser = TimeSpan.Zero;
            for (int i = 0; i < inputsByCategory.Count; i++)
            {
                currentEmployee = inputsByCategory[i].GetEmployee();
                //Enthält die Subkategorien

                if (inputsByCategory[i].GetDate() >= start && inputsByCategory[i].GetDate() <= stop)
                {
                    // Merges into an existing (employee, subcategory) entry or starts a new one;
                    // linear search, so each pair appears at most once.
                    bool entryFound = false;
                    for (int k = 0; k < subCategoryData.Count; k++)
                    {
                        if (subCategoryData[k].userName.Equals(currentEmployee) && subCategoryData[k].subCategoryName.Equals(inputsByCategory[i].GetSubCategory()))
                        {
                            subCategoryData[k].subCategoryDuration += inputsByCategory[i].GetDuration();
                            entryFound = true;
                            break;
                        }
                    }
                    if (!entryFound)
                    {
                        SubCategoryFinder addSubCategoryData = new SubCategoryFinder();
                        addSubCategoryData.userName = currentEmployee;
                        addSubCategoryData.subCategoryName = inputsByCategory[i].GetSubCategory();
                        addSubCategoryData.subCategoryDuration = inputsByCategory[i].GetDuration();
                        subCategoryData.Add(addSubCategoryData);
                    }
                }

                //Enthält die Nötigen Punkte um neue Angezeigte Balken im Diagramm zu generieren (Aggegration)
                if (!currentEmployee.Equals(lastEmployee))
                {
                    // On a change of employee, the previous employee's total is pushed, and the
                    // empty starting value is not. Each employee is added even if none of their
                    // inputs lie in range, which gives a zero row.
                    if (!lastEmployee.Equals(""))
                    {
                        durations.Add(durationByUser);
                    }
                    allEmployees.Add(currentEmployee);
                    durationByUser = TimeSpan.Zero;
                    lastEmployee = currentEmployee;
                }

                //Enthält die Zeit der eingegebenen Projekte (der Logik nach: Employee)
                TimeSpan currentDuration = inputsByCategory[i].GetDuration();


                if (inputsByCategory[i].GetDate() >= start && inputsByCategory[i].GetDate() <= stop)
                {
                    durationByUser += currentDuration;
                }
            }
            // Pushes the last employee's total; afterwards durations and allEmployees have the
            // same length and index i pairs them. Example: X 1h, X 2h, Y 30m give [X, Y] with [3h,
            // 30m].
            if (allEmployees.Count > 0)
            {
                durations.Add(durationByUser);
            }

            for (int i = 0; i < durations.Count; i++)
            {
                List<SubCategoryFinder> singleSubCategories = new List<SubCategoryFinder>();

                foreach (SubCategoryFinder subCategoryFinder in subCategoryData)
                {
                    if (subCategoryFinder.userName.Equals(allEmployees[i]))
                    {
                        // An empty subcategory name is replaced with " - " on the shared entry
                        // itself before it is passed on.
                        if (string.IsNullOrEmpty(subCategoryFinder.subCategoryName))
                        {
                            subCategoryFinder.subCategoryName = " - ";
                        }

                        singleSubCategories.Add(subCategoryFinder);
                    }
                }
                analyticResultsTableDiagram1.AddResult(allEmployees[i], "", durations[i], null, null, singleSubCategories);
            }
        }

        /// <summary>
        /// Resets to the order table view and order mode.
        /// </summary>
        public void InitUserControlsView()
        {
            analyticResultsTable1.Visible = true;
            analyticResultsTable1.BringToFront();

            analyticResultsTableDiagram1.Visible = false;

            filter = FilterState.Order;
        }

        /// <summary>
        /// shows all unevaluated orders in the list view.
        /// </summary>
        /// <param name="sender">Event sender (check box).</param>
        /// <param name="e">Unused event args.</param>
        private void checkBoxNewOrders_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds only in order mode; in the other modes, toggling the check box changes
            // nothing until the next order listing.
            if (filter == FilterState.Order)
            {
                // reset the current displayed list
                listView1.Clear();

                if (checkBoxNewOrders.Checked)
                {
                    for (int j = 0; j < GlobalVariables.orderNumbers.Count; j++)
                    {
                        if (!GlobalVariables.orderNumbers[j].GetOrderName().Equals("-") && !GlobalVariables.orderNumbers[j].GetEvaluated())
                        {
                            listView1.Items.Add(GlobalVariables.orderNumbers[j].GetOrderName()).Tag = GlobalVariables.orderNumbers[j];
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < GlobalVariables.orderNumbers.Count; j++)
                    {
                        if (!GlobalVariables.orderNumbers[j].GetOrderName().Equals("-"))
                        {
                            listView1.Items.Add(GlobalVariables.orderNumbers[j].GetOrderName()).Tag = GlobalVariables.orderNumbers[j];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overlays the subcategory search on the list and result area; the filter buttons hide it
        /// again.
        /// </summary>
        private void buttonExtendedSubCat_Click(object sender, EventArgs e)
        {
            subCategorySearch1.Visible = true;
            subCategorySearch1.BringToFront();
        }

        /// <summary>
        /// Finds an employee whose e-mail, or first initial plus "." plus last name, equals name,
        /// ignoring case. For example, first name "X" and last name "Y" give "X.Y". The first match
        /// wins, and no match returns a new User.
        /// </summary>
        public User GetUserByName(string name)
        {
            foreach (User user in GlobalVariables.employees)
            {
                string shortUserName = user.thisFirstName.Substring(0, 1) + "." + user.thisLastName;
                if (name.ToLower().Equals(user.thisEmail.ToLower()))
                {
                    return user;
                }
                if (name.ToLower().Equals(shortUserName.ToLower()))
                {
                    return user;
                }
            }
            return new User();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then hands off to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The table and the diagram share one location and take turns through
        /// Visible. The list view activates on one click and sorts its items in descending order.
        /// subCategorySearch1 covers both panels and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalyticTool));
            this.panelFilter = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.flowLayoutPanelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonFilterOrder = new System.Windows.Forms.Button();
            this.buttonFilterEmployee = new System.Windows.Forms.Button();
            this.buttonExtendedSubCat = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.checkBoxKW = new System.Windows.Forms.CheckBox();
            this.checkBoxNewOrders = new System.Windows.Forms.CheckBox();
            this.panelSearchKW = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.specialTextBoxKW = new TimerTaskClient.GUIelements.SpecialTextBox();
            this.labelYear = new System.Windows.Forms.Label();
            this.buttonYearDown = new System.Windows.Forms.Button();
            this.buttonYearUp = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.specialTextBoxSearch = new TimerTaskClient.GUIelements.SpecialTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.analyticResultsTable1 = new TimerTaskClient.GUIelements.AnalyticResultsTable();
            this.analyticResultsTableDiagram1 = new TimerTaskClient.GUIelements.AnalyticResultsTableDiagram();
            this.globalVariablesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.subCategorySearch1 = new SubCategorySearch();
            this.panelFilter.SuspendLayout();
            this.flowLayoutPanelFilter.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelSearchKW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.globalVariablesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelFilter.BackColor = System.Drawing.Color.FromArgb(35, 35, 40);
            this.panelFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFilter.Controls.Add(this.button1);
            this.panelFilter.Controls.Add(this.flowLayoutPanelFilter);
            this.panelFilter.Location = new System.Drawing.Point(0, -1);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(178, 526);
            this.panelFilter.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.button1.Location = new System.Drawing.Point(2, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(171, 34);
            this.button1.TabIndex = 1;
            this.button1.Text = "Analyse-Client";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelFilter
            // 
            this.flowLayoutPanelFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelFilter.AutoScroll = true;
            this.flowLayoutPanelFilter.Controls.Add(this.buttonFilterOrder);
            this.flowLayoutPanelFilter.Controls.Add(this.buttonFilterEmployee);
            this.flowLayoutPanelFilter.Controls.Add(this.buttonExtendedSubCat);
            this.flowLayoutPanelFilter.Controls.Add(this.panel3);
            this.flowLayoutPanelFilter.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelFilter.Location = new System.Drawing.Point(2, 54);
            this.flowLayoutPanelFilter.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelFilter.Name = "flowLayoutPanelFilter";
            this.flowLayoutPanelFilter.Size = new System.Drawing.Size(175, 470);
            this.flowLayoutPanelFilter.TabIndex = 0;
            // 
            // buttonFilterOrder
            // 
            this.buttonFilterOrder.FlatAppearance.BorderSize = 0;
            this.buttonFilterOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFilterOrder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFilterOrder.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.buttonFilterOrder.Location = new System.Drawing.Point(3, 3);
            this.buttonFilterOrder.Name = "buttonFilterOrder";
            this.buttonFilterOrder.Size = new System.Drawing.Size(168, 34);
            this.buttonFilterOrder.TabIndex = 0;
            this.buttonFilterOrder.Text = "Aufträge";
            this.buttonFilterOrder.UseVisualStyleBackColor = true;
            this.buttonFilterOrder.Click += new System.EventHandler(this.buttonFilterOrder_Click);
            // 
            // buttonFilterEmployee
            // 
            this.buttonFilterEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilterEmployee.FlatAppearance.BorderSize = 0;
            this.buttonFilterEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFilterEmployee.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFilterEmployee.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.buttonFilterEmployee.Location = new System.Drawing.Point(3, 43);
            this.buttonFilterEmployee.Name = "buttonFilterEmployee";
            this.buttonFilterEmployee.Size = new System.Drawing.Size(168, 34);
            this.buttonFilterEmployee.TabIndex = 1;
            this.buttonFilterEmployee.Text = "Mitarbeiter";
            this.buttonFilterEmployee.UseVisualStyleBackColor = true;
            this.buttonFilterEmployee.Click += new System.EventHandler(this.buttonFilterEmployee_Click);
            // 
            // buttonExtendedSubCat
            // 
            this.buttonExtendedSubCat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExtendedSubCat.FlatAppearance.BorderSize = 0;
            this.buttonExtendedSubCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtendedSubCat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtendedSubCat.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.buttonExtendedSubCat.Location = new System.Drawing.Point(3, 83);
            this.buttonExtendedSubCat.Name = "buttonExtendedSubCat";
            this.buttonExtendedSubCat.Size = new System.Drawing.Size(168, 34);
            this.buttonExtendedSubCat.TabIndex = 16;
            this.buttonExtendedSubCat.Text = "Unterkategorie";
            this.buttonExtendedSubCat.UseVisualStyleBackColor = true;
            this.buttonExtendedSubCat.Click += new System.EventHandler(this.buttonExtendedSubCat_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.panel3.Location = new System.Drawing.Point(3, 123);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(168, 1);
            this.panel3.TabIndex = 15;
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.Controls.Add(this.checkBoxKW);
            this.panelSearch.Controls.Add(this.checkBoxNewOrders);
            this.panelSearch.Controls.Add(this.panelSearchKW);
            this.panelSearch.Controls.Add(this.listView1);
            this.panelSearch.Controls.Add(this.specialTextBoxSearch);
            this.panelSearch.Controls.Add(this.panel1);
            this.panelSearch.Location = new System.Drawing.Point(180, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(281, 525);
            this.panelSearch.TabIndex = 5;
            // 
            // checkBoxKW
            // 
            this.checkBoxKW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxKW.AutoSize = true;
            this.checkBoxKW.Location = new System.Drawing.Point(228, 15);
            this.checkBoxKW.Name = "checkBoxKW";
            this.checkBoxKW.Size = new System.Drawing.Size(47, 21);
            this.checkBoxKW.TabIndex = 18;
            this.checkBoxKW.Text = "KW";
            this.checkBoxKW.UseVisualStyleBackColor = true;
            this.checkBoxKW.CheckedChanged += new System.EventHandler(this.checkBoxKW_CheckedChanged);
            // 
            // checkBoxNewOrders
            // 
            this.checkBoxNewOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxNewOrders.AutoSize = true;
            this.checkBoxNewOrders.Location = new System.Drawing.Point(165, 15);
            this.checkBoxNewOrders.Name = "checkBoxNewOrders";
            this.checkBoxNewOrders.Size = new System.Drawing.Size(113, 21);
            this.checkBoxNewOrders.TabIndex = 19;
            this.checkBoxNewOrders.Text = "neue Eingaben";
            this.checkBoxNewOrders.UseVisualStyleBackColor = true;
            this.checkBoxNewOrders.CheckedChanged += new System.EventHandler(this.checkBoxNewOrders_CheckedChanged);
            // 
            // panelSearchKW
            // 
            this.panelSearchKW.Controls.Add(this.label1);
            this.panelSearchKW.Controls.Add(this.specialTextBoxKW);
            this.panelSearchKW.Controls.Add(this.labelYear);
            this.panelSearchKW.Controls.Add(this.buttonYearDown);
            this.panelSearchKW.Controls.Add(this.buttonYearUp);
            this.panelSearchKW.Location = new System.Drawing.Point(7, 7);
            this.panelSearchKW.Name = "panelSearchKW";
            this.panelSearchKW.Size = new System.Drawing.Size(220, 34);
            this.panelSearchKW.TabIndex = 0;
            this.panelSearchKW.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 21);
            this.label1.TabIndex = 35;
            this.label1.Text = "KW:";
            // 
            // specialTextBoxKW
            // 
            this.specialTextBoxKW.BackColor = System.Drawing.Color.FromArgb(45, 45, 50);
            this.specialTextBoxKW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.specialTextBoxKW.DetectUrls = false;
            this.specialTextBoxKW.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specialTextBoxKW.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.specialTextBoxKW.Location = new System.Drawing.Point(44, 7);
            this.specialTextBoxKW.Margin = new System.Windows.Forms.Padding(6);
            this.specialTextBoxKW.MaxLength = 100;
            this.specialTextBoxKW.Multiline = false;
            this.specialTextBoxKW.Name = "specialTextBoxKW";
            this.specialTextBoxKW.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.specialTextBoxKW.Size = new System.Drawing.Size(77, 23);
            this.specialTextBoxKW.TabIndex = 34;
            this.specialTextBoxKW.Text = "";
            this.specialTextBoxKW.WaterMarkColor = System.Drawing.Color.Gray;
            this.specialTextBoxKW.WaterMarkText = "Suche...";
            this.specialTextBoxKW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.specialTextBoxKW_KeyDown);
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelYear.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.labelYear.Location = new System.Drawing.Point(149, 7);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(41, 20);
            this.labelYear.TabIndex = 33;
            this.labelYear.Text = "2019";
            // 
            // buttonYearDown
            // 
            this.buttonYearDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonYearDown.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.buttonYearDown.FlatAppearance.BorderSize = 0;
            this.buttonYearDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonYearDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonYearDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonYearDown.Image")));
            this.buttonYearDown.Location = new System.Drawing.Point(121, 3);
            this.buttonYearDown.Name = "buttonYearDown";
            this.buttonYearDown.Size = new System.Drawing.Size(23, 29);
            this.buttonYearDown.TabIndex = 32;
            this.buttonYearDown.UseVisualStyleBackColor = false;
            this.buttonYearDown.Click += new System.EventHandler(this.buttonYearDown_Click);
            // 
            // buttonYearUp
            // 
            this.buttonYearUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonYearUp.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.buttonYearUp.FlatAppearance.BorderSize = 0;
            this.buttonYearUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonYearUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonYearUp.Image = global::TimerTaskClient.Properties.Resources.sort_right_15_B4B4B4;
            this.buttonYearUp.Location = new System.Drawing.Point(194, 3);
            this.buttonYearUp.Name = "buttonYearUp";
            this.buttonYearUp.Size = new System.Drawing.Size(23, 29);
            this.buttonYearUp.TabIndex = 31;
            this.buttonYearUp.UseVisualStyleBackColor = false;
            this.buttonYearUp.Click += new System.EventHandler(this.buttonYearUp_Click);
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.BackColor = System.Drawing.Color.FromArgb(45, 45, 50);
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(7, 52);
            this.listView1.Margin = new System.Windows.Forms.Padding(10);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowGroups = false;
            this.listView1.Size = new System.Drawing.Size(268, 471);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 200;
            // 
            // specialTextBoxSearch
            // 
            this.specialTextBoxSearch.BackColor = System.Drawing.Color.FromArgb(45, 45, 50);
            this.specialTextBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.specialTextBoxSearch.DetectUrls = false;
            this.specialTextBoxSearch.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specialTextBoxSearch.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.specialTextBoxSearch.Location = new System.Drawing.Point(7, 13);
            this.specialTextBoxSearch.Margin = new System.Windows.Forms.Padding(6);
            this.specialTextBoxSearch.MaxLength = 100;
            this.specialTextBoxSearch.Multiline = false;
            this.specialTextBoxSearch.Name = "specialTextBoxSearch";
            this.specialTextBoxSearch.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.specialTextBoxSearch.Size = new System.Drawing.Size(220, 23);
            this.specialTextBoxSearch.TabIndex = 17;
            this.specialTextBoxSearch.Text = "";
            this.specialTextBoxSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.specialTextBoxSearch.WaterMarkText = "In Auflistung suchen...";
            this.specialTextBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.specialTextBoxSearch_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.panel1.Location = new System.Drawing.Point(4, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(273, 1);
            this.panel1.TabIndex = 16;
            // 
            // analyticResultsTable1
            // 
            this.analyticResultsTable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.analyticResultsTable1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analyticResultsTable1.Location = new System.Drawing.Point(466, 0);
            this.analyticResultsTable1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.analyticResultsTable1.Name = "analyticResultsTable1";
            this.analyticResultsTable1.Size = new System.Drawing.Size(451, 525);
            this.analyticResultsTable1.TabIndex = 6;
            // 
            // analyticResultsTableDiagram1
            // 
            this.analyticResultsTableDiagram1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.analyticResultsTableDiagram1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analyticResultsTableDiagram1.Location = new System.Drawing.Point(466, 0);
            this.analyticResultsTableDiagram1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.analyticResultsTableDiagram1.Name = "analyticResultsTableDiagram1";
            this.analyticResultsTableDiagram1.Size = new System.Drawing.Size(451, 525);
            this.analyticResultsTableDiagram1.TabIndex = 7;
            this.analyticResultsTableDiagram1.Visible = false;
            // 
            // globalVariablesBindingSource
            // 
            this.globalVariablesBindingSource.DataSource = typeof(TimerTaskClient.Klassen.GlobalVariables);
            // 
            // subCategorySearch1
            // 
            this.subCategorySearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subCategorySearch1.BackColor = System.Drawing.Color.FromArgb(45, 45, 50);
            this.subCategorySearch1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subCategorySearch1.Location = new System.Drawing.Point(180, 0);
            this.subCategorySearch1.Margin = new System.Windows.Forms.Padding(4);
            this.subCategorySearch1.Name = "subCategorySearch1";
            this.subCategorySearch1.Size = new System.Drawing.Size(737, 523);
            this.subCategorySearch1.TabIndex = 20;
            this.subCategorySearch1.Visible = false;
            // 
            // AnalyticTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(45, 45, 50);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.subCategorySearch1);
            this.Controls.Add(this.analyticResultsTable1);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.analyticResultsTableDiagram1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.Name = "AnalyticTool";
            this.Size = new System.Drawing.Size(917, 525);
            this.panelFilter.ResumeLayout(false);
            this.flowLayoutPanelFilter.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelSearchKW.ResumeLayout(false);
            this.panelSearchKW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.globalVariablesBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Analysis mode stored in filter; Order is the default zero value.
        /// </summary>
        private enum FilterState
        {
            Order = 0,
            Employee = 1,
            Category = 2,
        }
    }
}
