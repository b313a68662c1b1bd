/*
 * Shows one order's entries in two sections with the hours of each. SetShownOrder loads the
 * order's evaluated flag and start date into the check box and date picker, and the showingOrder
 * flag keeps the two change handlers from writing back while that happens. InitUserInputList sums
 * all entries into the total label. ClearPanel resets both sections before AddResultTop and
 * AddResultBottom add rows and keep a running sum. When the user edits the check box or the date,
 * the handler writes the value to the order, sends it through LicenseValidation, and for the date
 * also asks a parent AnalyticTool to show the order data again.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen.Communication;
using TimerTaskClient.UserControls;

namespace TimerTaskClient.GUIelements
{
    /// <summary>
    /// The order view of the analysis: the order's entries split at its border date (the start
    /// date), its "ausgewertet" flag, and the hours of each section.
    /// </summary>
    public partial class AnalyticResultsTable : UserControl
    {
        private Order? shownOrder;
        private List<UserInput> userInputs = new();
        private TimeSpan sumTop;
        private TimeSpan sumBottom;
        /// <summary>
        /// Set only between the first and last line of SetShownOrder; both change handlers return
        /// early while it is true.
        /// </summary>
        private bool showingOrder;

        public AnalyticResultsTable()
        {
            InitializeComponent();
        }

        public void SetTitle(string title)
        {
            labelTitle.Text = title;
        }

        public void SetShownOrder(Order order)
        {
            // The controls take the order's values without sending them back to the server.
            showingOrder = true;
            shownOrder = order;
            checkBoxEvaluated.Checked = order.GetEvaluated();
            dateTimePickerBorder.Value = order.GetStartDate();
            showingOrder = false;
        }

        public DateTime GetBorderDate()
        {
            // The picker's Value can carry a time of day, so Date cuts it to midnight: 14:30 on 3
            // March becomes 00:00 on 3 March.
            return dateTimePickerBorder.Value.Date;
        }

        public void InitUserInputList(List<UserInput> inputs)
        {
            userInputs = inputs;
            TimeSpan sum = TimeSpan.Zero;
            foreach (UserInput input in userInputs)
            {
                sum += input.GetDuration();
            }
            // Entries of 1 h 30 min and 45 min sum to 2.25 hours, shown with the current culture's
            // decimal separator.
            labelTotal.Text = "Gesamt: " + sum.TotalHours.ToString("0.00") + " h";
        }

        /// <summary>
        /// Resets the running sums as well as the rows, so call it before each new round of
        /// AddResultTop and AddResultBottom, or the old sums carry over.
        /// </summary>
        public void ClearPanel()
        {
            flowLayoutTop.Controls.Clear();
            flowLayoutBottom.Controls.Clear();
            sumTop = TimeSpan.Zero;
            sumBottom = TimeSpan.Zero;
            labelSumTop.Text = "Summe: 0,00 h";
            labelSumBottom.Text = "Summe: 0,00 h";
        }

        public void AddResultTop(string employee, string date, TimeSpan duration, bool flagged)
        {
            // Each row adds to the section's running sum: rows of 2 h and 0.5 h leave "Summe: 2.50
            // h".
            sumTop += duration;
            labelSumTop.Text = "Summe: " + sumTop.TotalHours.ToString("0.00") + " h";
            flowLayoutTop.Controls.Add(NewRow(employee, date, duration, flagged));
        }

        public void AddResultBottom(string employee, string date, TimeSpan duration, bool flagged)
        {
            sumBottom += duration;
            labelSumBottom.Text = "Summe: " + sumBottom.TotalHours.ToString("0.00") + " h";
            flowLayoutBottom.Controls.Add(NewRow(employee, date, duration, flagged));
        }

        private Label NewRow(string employee, string date, TimeSpan duration, bool flagged)
        {
            return new Label()
            {
                AutoSize = false,
                Size = new Size(400, 20),
                Text = employee + "   " + date + "   " + duration.TotalHours.ToString("0.00") + " h",
                ForeColor = flagged ? Color.FromArgb(17, 162, 197) : ForeColor,
            };
        }

        private void checkBoxEvaluated_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is sent while no order has been shown or while SetShownOrder is filling the
            // controls.
            if (showingOrder || shownOrder == null)
            {
                return;
            }
            shownOrder.SetEvaluated(checkBoxEvaluated.Checked);
            LicenseValidation.UpdateOrderEvaluated(shownOrder);
        }

        private void dateTimePickerBorder_ValueChanged(object sender, EventArgs e)
        {
            if (showingOrder || shownOrder == null)
            {
                return;
            }
            // The order is changed locally first, so the value sent and the data shown afterwards
            // both use the new border date.
            shownOrder.SetStartDate(GetBorderDate());
            LicenseValidation.UpdateOrderStartDate(shownOrder);
            (Parent as AnalyticTool)?.ShowOrderData();
        }
    }
}
