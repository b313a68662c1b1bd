/*
 * Lists named results with their hours, a bar per result, and indented lines for its descriptions
 * or subcategories. The date range starts at January 1 of the current year and ends today, and
 * changing either picker asks a parent AnalyticTool to show its category or employee data again.
 * The bars and barDurations lists run index by index alongside the bars in the panel, and every
 * AddResult rescales all bars to the largest duration so far. ClearPanel empties the panel and
 * both lists together.
 */
using TimerTaskClient.Klassen;
using TimerTaskClient.UserControls;

namespace TimerTaskClient.GUIelements
{
    /// <summary>
    /// The employee and category views of the analysis: one row a name with its hours and a bar
    /// scaled to the largest row, then the lines of its descriptions or subcategories, within the
    /// chosen date range.
    /// </summary>
    public partial class AnalyticResultsTableDiagram : UserControl
    {
        /// <summary>
        /// Entry i of bars belongs to entry i of barDurations; both are only added to and cleared
        /// together.
        /// </summary>
        private readonly List<Panel> bars = new();
        private readonly List<TimeSpan> barDurations = new();

        public AnalyticResultsTableDiagram()
        {
            InitializeComponent();
            dateTimePickerStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dateTimePickerEnd.Value = DateTime.Today;
        }

        public DateTime GetStartDate()
        {
            return dateTimePickerStart.Value.Date;
        }

        public DateTime GetEndDate()
        {
            return dateTimePickerEnd.Value.Date;
        }

        public void ClearPanel()
        {
            flowLayoutResults.Controls.Clear();
            bars.Clear();
            barDurations.Clear();
        }

        public void AddResult(string name, string text, TimeSpan duration, List<string>? descriptions, List<TimeSpan>? descriptionDurations, List<SubCategoryFinder>? subCategories)
        {
            AddLine(name + " " + text + "   " + duration.TotalHours.ToString("0.00") + " h", new Font(Font, FontStyle.Bold));

            Panel bar = new Panel() { BackColor = Color.FromArgb(17, 162, 197), Height = 12 };
            bars.Add(bar);
            barDurations.Add(duration);
            flowLayoutResults.Controls.Add(bar);
            // All bars are rescaled on each add, as a later, longer result changes the maximum.
            // Width 428 leaves 388 pixels: 10 h gives 388, 5 h gives 194. A maximum of zero sets
            // every width to 0 rather than dividing by zero.
            double maxHours = barDurations.Max(d => d.TotalHours);
            for (int i = 0; i < bars.Count; i++)
            {
                bars[i].Width = maxHours > 0 ? (int)((flowLayoutResults.Width - 40) * barDurations[i].TotalHours / maxHours) : 0;
            }

            // Description lines appear only when both lists are given; descriptionDurations is
            // read at each description's index, so it needs at least as many entries.
            if (descriptions != null && descriptionDurations != null)
            {
                for (int i = 0; i < descriptions.Count; i++)
                {
                    AddLine("      " + descriptions[i] + ": " + descriptionDurations[i].TotalHours.ToString("0.00") + " h", Font);
                }
            }

            if (subCategories != null)
            {
                foreach (SubCategoryFinder subCategory in subCategories)
                {
                    AddLine("      " + subCategory.subCategoryName + ": " + subCategory.subCategoryDuration.TotalHours.ToString("0.00") + " h", Font);
                }
            }
        }

        private void AddLine(string text, Font font)
        {
            flowLayoutResults.Controls.Add(new Label() { AutoSize = true, Text = text, Font = font });
        }

        /// <summary>
        /// Both pickers share this handler, so a change to either range end triggers the same
        /// redraw.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            (Parent as AnalyticTool)?.ShowCatEmpData();
        }
    }
}
