/*
 * Renames or deletes one category on the server through ServerComREST. A flag fixed at
 * construction chooses the top-category or subcategory call. A rename is written into the Category
 * first and undone on failure, so the object and the text box keep the old name. A successful
 * delete raises DeleteButtonClicked; removing the control is left to the subscriber.
 */
using TimerTaskClient.Entities;
using TimerTaskClient.Events;
using TimerTaskClient.Klassen;
using TimerTaskClient.Klassen.Communication;

namespace TimerTaskClient.UserControls
{
    /// <summary>
    /// One top category or subcategory in the admin area: its name to edit, and delete. It is a
    /// top category when GlobalVariables.topCategories holds the same Category object.
    /// </summary>
    public partial class CategorySettings : UserControl
    {
        private ServerComREST serverComREST = new();
        private readonly Category category;
        private readonly bool isTopCategory;

        public event EventHandler<ButtonClicked>? DeleteButtonClicked;

        public CategorySettings(Category category)
        {
            InitializeComponent();
            this.category = category;
            // Computed once; later changes to topCategories do not switch which server calls are
            // used.
            isTopCategory = GlobalVariables.topCategories.Contains(category);
            textBoxName.Text = category.GetName();
        }

        private void textBoxName_Leave(object sender, EventArgs e)
        {
            SaveName();
        }

        /// <summary>
        /// Enter and leaving the box both save; when Enter is followed by leaving, the
        /// unchanged-name check stops a second server call.
        /// </summary>
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SaveName();
            }
        }

        private void SaveName()
        {
            string oldName = category.GetName();
            // An unchanged name makes no server call.
            if (textBoxName.Text == oldName)
            {
                return;
            }

            category.SetName(textBoxName.Text);
            bool changed = isTopCategory ? serverComREST.ChangeTopCategory(category) : serverComREST.ChangeSubCategory(category);
            if (!changed)
            {
                category.SetName(oldName);
                textBoxName.Text = oldName;
                MessageBox.Show("Der Name konnte nicht geändert werden.");
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            bool deleted = isTopCategory ? serverComREST.DeleteTopCategory(category) : serverComREST.DeleteSubCategory(category);
            if (deleted)
            {
                // Raised only after a successful delete; this control does not remove itself.
                DeleteButtonClicked?.Invoke(this, new ButtonClicked());
            }
            else
            {
                MessageBox.Show("Die Kategorie konnte nicht gelöscht werden.");
            }
        }
    }
}
