/*
 * Logs the analyse user in through the main window and opens the analysis view. The tests then
 * check the list filters, the order table with its border date, and the sums that the diagram and
 * the sub-category search show for entries from 2026. Each test builds a fresh window and closes
 * it at the end. The helpers read item texts from the list, activate one item by its text and
 * collect the diagram's result lines. Sums are compared as shown text, with a decimal comma and an
 * h suffix.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.GUIelements;
using TimerTaskClient.Klassen.Communication;
using TimerTaskClient.UserControls;

namespace TimerTaskClient.Tests
{
    public class AnalyticToolTests
    {
        /// <summary>The analyse user's main window on its Analyse view.</summary>
        private static AnalyticTool OpenAnalysis(out MainForm mainForm)
        {
            Ui.Reset();
            mainForm = new MainForm();
            mainForm.Show();
            mainForm.textBoxEmail.Text = "analyse@firma.de";
            mainForm.textBoxPassword.Text = Ui.Password;
            MainForm window = mainForm;
            // The login must produce an empty message list before the analysis view is opened.
            Assert.Empty(Ui.MessageBoxes(() => window.buttonLogin.PerformClick()));
            mainForm.buttonAnalytic.PerformClick();
            return mainForm.analyticTool1;
        }

        private static List<string> Listed(AnalyticTool tool)
        {
            return Ui.Get<ListView>(tool, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
        }

        private static void Activate(AnalyticTool tool, string text)
        {
            ListView listView = Ui.Get<ListView>(tool, "listView1");
            // Single throws when no item, or more than one item, carries the text, so a missing
            // entry fails here rather than later.
            listView.Items.Cast<ListViewItem>().Single(i => i.Text == text).Focused = true;
            Ui.Raise(listView, "OnItemActivate", EventArgs.Empty);
        }

        private static List<string> Lines(AnalyticResultsTableDiagram diagram)
        {
            return diagram.flowLayoutResults.Controls.OfType<Label>().Select(l => l.Text).ToList();
        }

        [Fact]
        public void OrdersAreListedSearchedAndSplitAtTheirBorderDate()
        {
            AnalyticTool tool = OpenAnalysis(out MainForm mainForm);
            Assert.Contains("30123456", Listed(tool));
            Assert.Contains("P12345", Listed(tool));
            Ui.Get<CheckBox>(tool, "checkBoxNewOrders").Checked = true;
            Assert.DoesNotContain("P12345", Listed(tool));

            SpecialTextBox search = Ui.Get<SpecialTextBox>(tool, "specialTextBoxSearch");
            search.Text = "2345";
            Ui.PressEnter(search);
            // Both remaining numbers contain 2345 and Besprechungen does not, so the search is
            // expected to match on a substring.
            Assert.Contains("30123456", Listed(tool));
            Assert.Contains("1312345", Listed(tool));
            Assert.DoesNotContain("Besprechungen", Listed(tool));

            CheckBox checkBoxKW = Ui.Get<CheckBox>(tool, "checkBoxKW");
            Panel panelSearch = Ui.Get<Panel>(tool, "panelSearch");
            Point middle = new Point(checkBoxKW.Left + checkBoxKW.Width / 2, checkBoxKW.Top + checkBoxKW.Height / 2);
            // Layout check: the week check box's centre must lie inside the search panel, and both
            // rectangles are reported on failure.
            Assert.True(panelSearch.ClientRectangle.Contains(middle), checkBoxKW.Bounds + " outside " + panelSearch.ClientRectangle);
            checkBoxKW.Checked = true;
            Ui.Get<Label>(tool, "labelYear").Text = "2026";
            SpecialTextBox week = Ui.Get<SpecialTextBox>(tool, "specialTextBoxKW");
            week.Text = "23";
            Ui.PressEnter(week);
            Assert.Contains("Besprechungen", Listed(tool));
            Assert.Contains("30123456", Listed(tool));
            Assert.DoesNotContain("1312345", Listed(tool));

            AnalyticResultsTable table = Ui.Get<AnalyticResultsTable>(tool, "analyticResultsTable1");
            Activate(tool, "30123456");
            Ui.Get<Button>(tool, "buttonFilterOrder").PerformClick();
            // Waits until the bottom panel holds two lines. The top panel is then expected to hold
            // two as well, the first starting with the standard user's e-mail and drawn in a
            // different colour from the second.
            Ui.WaitFor(() => table.flowLayoutBottom.Controls.Count == 2);
            Assert.Equal("30123456", Ui.Get<Label>(table, "labelTitle").Text);
            List<Label> top = table.flowLayoutTop.Controls.OfType<Label>().ToList();
            Assert.Equal(2, top.Count);
            Assert.StartsWith("mitarbeiter@firma.de", top[0].Text);
            Assert.NotEqual(top[0].ForeColor, top[1].ForeColor);

            table.checkBoxEvaluated.Checked = true;
            table.dateTimePickerBorder.Value = new DateTime(2026, 7, 15);
            // The border is moved to 15 July 2026 and the order is marked evaluated. All four
            // lines should then sit above the border and none below, and the server's copy of the
            // order should carry both changes.
            Assert.Equal(4, table.flowLayoutTop.Controls.Count);
            Assert.Empty(table.flowLayoutBottom.Controls);
            Order order = LicenseValidation.GetOrderNumbersTimerTaskServer().Single(o => o.GetOrderName() == "30123456");
            Assert.True(order.GetEvaluated());
            Assert.Equal(new DateTime(2026, 7, 15), order.GetStartDate());
            mainForm.Close();
        }

        [Fact]
        public void EmployeeViewSumsHoursPerTopCategory()
        {
            AnalyticTool tool = OpenAnalysis(out MainForm mainForm);
            AnalyticResultsTableDiagram diagram = Ui.Get<AnalyticResultsTableDiagram>(tool, "analyticResultsTableDiagram1");
            diagram.dateTimePickerStart.Value = new DateTime(2026, 1, 1);
            Ui.Get<Button>(tool, "buttonFilterEmployee").PerformClick();
            Activate(tool, "Lena Schmidt");
            Ui.WaitFor(() => Lines(diagram).Count > 0);
            // Auftrag is expected as the first top category with 4,75 h, of which 2,75 h fall on
            // order 30123456, shown indented below it.
            Assert.Equal("Auftrag    4,75 h", Lines(diagram)[0]);
            Assert.Contains("      30123456: 2,75 h", Lines(diagram));
            // Each other top category must have its own line. Lines are matched by name plus a
            // space, so a longer name starting the same way does not count.
            Assert.All(new[] { "Angebot", "Organisatorisches", "Technisches", "Personal" }, name => Assert.Contains(Lines(diagram), line => line.StartsWith(name + " ")));
            mainForm.Close();
        }

        [Fact]
        public void TopCategoryViewSumsHoursPerEmployeeAndSubcategory()
        {
            AnalyticTool tool = OpenAnalysis(out MainForm mainForm);
            AnalyticResultsTableDiagram diagram = Ui.Get<AnalyticResultsTableDiagram>(tool, "analyticResultsTableDiagram1");
            diagram.dateTimePickerStart.Value = new DateTime(2026, 1, 1);
            Button angebot = (Button)tool.Controls.Find("categoryButton0", true).Single();
            Assert.Equal("Angebot", angebot.Text);
            angebot.PerformClick();
            // Montage at 6,00 h plus Inbetriebnahme at 2,00 h make up the 8,00 h expected for the
            // extended user.
            Ui.WaitFor(() => Lines(diagram).Contains("erweitert@firma.de    8,00 h"));
            Assert.Contains("      Montage: 6,00 h", Lines(diagram));
            Assert.Contains("      Inbetriebnahme: 2,00 h", Lines(diagram));
            mainForm.Close();
        }

        [Fact]
        public void SubcategorySearchListsGroupedSums()
        {
            AnalyticTool tool = OpenAnalysis(out MainForm mainForm);
            Ui.Get<Button>(tool, "buttonExtendedSubCat").PerformClick();
            SubCategorySearch subCategorySearch = Ui.Get<SubCategorySearch>(tool, "subCategorySearch1");
            Assert.True(subCategorySearch.Visible);
            // Upper-case MON is expected to find Montage, so the search ignores case. The single
            // result row holds the name, the entry count and the summed hours.
            subCategorySearch.specialTextBoxSearch.Text = "MON";
            Ui.PressEnter(subCategorySearch.specialTextBoxSearch);
            Ui.WaitFor(() => subCategorySearch.listViewResults.Items.Count > 0);
            ListViewItem montage = Assert.Single(subCategorySearch.listViewResults.Items.Cast<ListViewItem>());
            Assert.Equal(new[] { "Montage", "4", "9,00 h" }, montage.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            mainForm.Close();
        }
    }
}
