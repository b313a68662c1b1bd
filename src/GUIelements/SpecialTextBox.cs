/*
 * Shows a watermark by writing it into base.Text and switching ForeColor to the watermark color.
 * The waterMarkShown flag records this, the Text getter returns an empty string while it is set,
 * and HideWaterMark restores the saved color. Each setter hides the watermark, changes its value,
 * then lets ShowWaterMark decide again.
 */
namespace TimerTaskClient.GUIelements
{
    /// <summary>
    /// A RichTextBox that shows WaterMarkText in WaterMarkColor while it is empty and has no focus.
    /// Text holds only what was typed, never the watermark.
    /// </summary>
    public partial class SpecialTextBox : RichTextBox
    {
        private string waterMarkText = "";
        private Color waterMarkColor = Color.Gray;
        /// <summary>
        /// Holds the real ForeColor while the watermark is shown, so HideWaterMark can put it back.
        /// </summary>
        private Color textColor;
        private bool waterMarkShown;

        public SpecialTextBox()
        {
            InitializeComponent();
        }

        public string WaterMarkText
        {
            get { return waterMarkText; }
            set { HideWaterMark(); waterMarkText = value; ShowWaterMark(); }
        }

        public Color WaterMarkColor
        {
            get { return waterMarkColor; }
            set { HideWaterMark(); waterMarkColor = value; ShowWaterMark(); }
        }

        public override string Text
        {
            get { return waterMarkShown ? "" : base.Text; }
            // Hiding first restores the real color before the new text goes in; an empty value
            // without focus then brings the watermark back.
            set { HideWaterMark(); base.Text = value; ShowWaterMark(); }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            HideWaterMark();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            ShowWaterMark();
        }

        private void ShowWaterMark()
        {
            // Returning when already shown keeps textColor from being overwritten with the
            // watermark color.
            if (waterMarkShown || Focused || base.Text.Length > 0 || waterMarkText.Length == 0)
            {
                return;
            }
            waterMarkShown = true;
            textColor = ForeColor;
            ForeColor = waterMarkColor;
            base.Text = waterMarkText;
        }

        private void HideWaterMark()
        {
            if (!waterMarkShown)
            {
                return;
            }
            waterMarkShown = false;
            base.Text = "";
            ForeColor = textColor;
        }
    }
}
