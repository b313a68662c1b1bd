/*
 * Lets the user pick a time on a painted clock face. First they choose an hour from 24 marks (0 to
 * 11 on the outer ring, 12 to 23 on the inner ring), then a minute from 12 five-minute marks
 * placed on the outer ring positions. The constructor seeds the two readout labels and the
 * remembered hour and minute labels from its arguments. Paint draws the first face once; after
 * that the click handlers redraw disc, hand and highlight directly through Graphics objects
 * instead of through Paint. A blue label BackColor is the shared marker of the selected mark, and
 * OK writes the two readouts into the caller's MaskedTextBox.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TimerTaskClient.GUIelements
{
    public class DialogTimePicker : Form
    {
        /// <summary>
        /// Takes the caller's text box, which receives the result on OK, and the hour and minute to
        /// show first.
        /// </summary>
        public DialogTimePicker(
            MaskedTextBox time, 
            int           hour, 
            int           min)
        {
            InitializeComponent();
            // InitButtonArray reads the designer fields, so it must run after InitializeComponent;
            // before that, the arrays would be filled with nulls.
            InitButtonArray();

            timeOutside = time;

            // This draws straight onto the form outside the Paint cycle. Paint does the first
            // drawing once; later calls redraw the shown face with its chosen hour or minute.
            formGraphics = CreateGraphics();
            formGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The light grey equals the mark panels' designer BackColor (90, 90, 95), so filling a
            // panel with it makes a highlighted mark blend back in.
            myBrushLightGrey = new SolidBrush(Color.FromArgb(255, 90, 90, 95));
            myBrushDarkGrey = new SolidBrush(Color.FromArgb(255, 60, 60, 65));
            myBrushBlue = new SolidBrush(Color.FromArgb(255, 7, 152, 187));

            // The erasing pen is 4 px wide and the blue hand pen 3 px, so redrawing a hand in grey
            // covers its anti-aliased edges as well.
            penLightGrey = new Pen(Color.FromArgb(255, 90, 90, 95), 4.0f);
            penBlue = new Pen(Color.FromArgb(255, 7, 152, 187), 3.0f);

            // Pads to two digits for the readout, e.g. hour 7 gives "07" and hour 14 gives "14";
            // the minute readout below works the same way.
            if (hour.ToString().Length < 2)
            {
                labelTimeSet1.Text = "0" + hour;
            }
            else
            {
                labelTimeSet1.Text = "" + hour;
            }

            if (min.ToString().Length < 2)
            {
                labelTimeSet2.Text = "0" + min;
            }
            else
            {
                labelTimeSet2.Text = "" + min;
            }

            // Turns the minute into an index into labelMinute, one step per 5 minutes: min 35
            // gives k 7, and labelMinute[7] is the 35 mark. Any value not listed, 0 included,
            // leaves k at 0.
            int k = 0;
            if (min == 5)
            {
                k = 1;
            }
            else if (min == 10)
            {
                k = 2;
            }
            else if (min == 15)
            {
                k = 3;
            }
            else if (min == 20)
            {
                k = 4;
            }
            else if (min == 25)
            {
                k = 5;
            }
            else if (min == 30)
            {
                k = 6;
            }
            else if (min == 35)
            {
                k = 7;
            }
            else if (min == 40)
            {
                k = 8;
            }
            else if (min == 45)
            {
                k = 9;
            }
            else if (min == 50)
            {
                k = 10;
            }
            else if (min == 55)
            {
                k = 11;
            }

            // An hour above 23 falls back to the 0 mark so that the labelHour index stays inside
            // its 24 entries.
            if (hour > 23)
            {
                hour = 0;
            }
            // These remembered labels let the first face switch or click know which mark to
            // highlight and which hand to erase.
            lastSenderHourLabel = labelHour[hour];
            lastSenderMinuteLabel = labelMinute[k];

            // hourIntern is read only by the first Paint, which highlights that hour.
            hourIntern = hour;
            minuteIntern = min;

            // Each minute panel is moved onto the outer-ring hour position with the same index, so
            // minute 15 (index 3) sits where hour 3 sits, at (227, 217). The designer locations of
            // the minute panels are replaced here.
            for (int i = 0; i < 12; i++)
            {
                panelMinute[i].Location = panelHour[i].Location;
            }
        }

        /// <summary>
        /// panelHour and labelHour are indexed by hour; panelMinute and labelMinute are indexed by
        /// minute divided by 5, as filled in InitButtonArray.
        /// </summary>
        readonly Panel[]    panelHour    = new Panel[24];
        readonly Label[]    labelHour    = new Label[24];
        readonly Panel[]    panelMinute  = new Panel[12];
        readonly Label[]    labelMinute  = new Label[24];
        readonly Graphics[] graphicPanelHour = new Graphics[24];
        readonly Graphics[] graphicPanelMinute = new Graphics[12];
        /// <summary>
        /// The currently selected hour and minute labels; the next click erases the hand and
        /// highlight drawn at the parent panel of each.
        /// </summary>
        private Label       lastSenderHourLabel;
        private Label       lastSenderMinuteLabel;
        /// <summary>
        /// Set by the first Paint so that later Paint calls redraw the current face instead of the
        /// initial hour.
        /// </summary>
        private bool        alreadyPainted;

        /// <summary>
        /// Written only by buttonOk_Click.
        /// </summary>
        readonly MaskedTextBox timeOutside;

        // für die eigene Verschiebung des Fensters
        int mov;
        /// <summary>
        /// Offset of the mouse press inside panel1, kept while dragging so the window does not jump
        /// under the cursor.
        /// </summary>
        int moveX;
        int moveY;

        readonly int        hourIntern;
        readonly int        minuteIntern;

        readonly SolidBrush myBrushLightGrey;
        readonly SolidBrush myBrushDarkGrey;
        readonly SolidBrush myBrushBlue;
        /// <summary>
        /// Held for the form's whole life and released in Dispose.
        /// </summary>
        readonly Graphics   formGraphics;
        /// <summary>
        /// Scratch Graphics for one mark panel; every use creates it and disposes it straight after
        /// drawing.
        /// </summary>
        Graphics   panelGraphics;

        readonly Pen penBlue;
        readonly Pen penLightGrey;

        /// <summary>
        /// The first drawing runs only once; a later repaint, e.g. after the dialog was covered,
        /// redraws the shown face as a click on its readout does. The hand goes from the centre
        /// (140, 230) to the panel location plus 13, near the middle of the 28 px panel; for hour 0
        /// at (127, 117) it ends at (140, 130), straight up.
        /// </summary>
        private void DialogTimePicker_Paint(
            object? 
            sender, PaintEventArgs e)
        {
            // The first Paint draws the disc, then the blue disc and hand for the initial hour.
            // The minute face only gets drawn after a switch.
            if (!alreadyPainted)
            {
                PaintBackground();
                alreadyPainted = true;

                // Draws into the panel, not the form, so the blue disc sits behind the label text;
                // 27 px fits the 28 px panel.
                panelGraphics = panelHour[hourIntern].CreateGraphics();
                panelGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                panelGraphics.FillEllipse(myBrushBlue, 0, 0, 27, 27);
                panelGraphics.Dispose();

                // Setting this exact blue is what makes the hover handlers leave this mark alone.
                labelHour[hourIntern].BackColor = Color.FromArgb(255, 7, 152, 187);

                formGraphics.DrawLine(
                    penBlue, 140, 230,
                    panelHour[hourIntern].Location.X + 13,
                    panelHour[hourIntern].Location.Y + 13);
            }
            else if (panelHour[0].Visible)
            {
                // Hour panel 0 being visible tells which face is on screen. The readout click
                // handlers redraw that face with its remembered selection.
                labelTimeSet1_Click(sender, e);
            }
            else
            {
                labelTimeSet2_Click(sender, e);
            }
            // Paints any pending invalidated areas now, before this handler returns.
            Update();
        }

        /// <summary>
        /// The disc is 240 px wide at (20, 110), so its centre is (140, 230), the start point of
        /// every hand. The 6 px hub at (137, 227) shares that centre.
        /// </summary>
        void PaintBackground()
        {
            formGraphics.FillEllipse(myBrushLightGrey, new Rectangle(20, 110, 240, 240));

            formGraphics.FillEllipse(myBrushBlue, new Rectangle(137, 227, 6, 6));
        }

        /// <summary>
        /// Minute labels are wired to this handler and to labelHour_MouseLeave too, so both faces
        /// share the hover look.
        /// </summary>
        private void labelHour_MouseEnter(object? sender, EventArgs e)
        {
            Label? tempLabel = sender as Label;

            // aber nur wenn dieser label eben NICHT die aktuelle Stunde ist
            // denn dann muss er ja Blau bleiben
            if (!tempLabel.BackColor.Equals(Color.FromArgb(255, 7, 152, 187)))
            {
                // A dark grey disc on the parent panel plus a matching label BackColor shows the
                // hover; the BackColor change also keeps the label text background in step with
                // the disc.
                panelGraphics = tempLabel.Parent.CreateGraphics();
                panelGraphics.SmoothingMode =
                    System.Drawing.Drawing2D.SmoothingMode.
                        AntiAlias;
                panelGraphics.FillEllipse(myBrushDarkGrey, 0, 0, 27, 27);
                panelGraphics.Dispose();
                tempLabel.BackColor = 
                    Color.FromArgb(255, 60, 60, 65);
            }
        }

        private void labelHour_MouseLeave(object? sender, EventArgs e)
        {
            Label? tempLabel = sender as Label;

            // aber nur wenn dieser label eben NICHT die aktuelle Stunde ist
            // denn dann muss er ja Blau bleiben
            if (!tempLabel.BackColor.Equals(Color.FromArgb(255, 7, 152, 187)))
            {
                // Filling a 30 by 30 square covers the whole 28 px panel, so the rounded disc and
                // its corners return to plain grey.
                panelGraphics = tempLabel.Parent.CreateGraphics();
                panelGraphics.SmoothingMode = 
                    System.Drawing.Drawing2D.SmoothingMode.
                        AntiAlias;
                panelGraphics.FillRectangle(myBrushLightGrey, 0, 0, 30, 30);
                panelGraphics.Dispose();
                tempLabel.BackColor = 
                    Color.FromArgb(255, 90, 90, 95);
            }
        }

        // Stunde wurde gewählt
        private void labelHour_Click(object? sender, EventArgs e)
        {
            // das alte Stundenelement wird "vergessen" --> wieder hellgrau
            if (lastSenderHourLabel != null)
            {
                // Draws the old hand again in the wider grey pen to remove it from the disc.
                formGraphics.DrawLine(
                    penLightGrey, 140, 230,
                    lastSenderHourLabel.Parent.Location.X + 13,
                    lastSenderHourLabel.Parent.Location.Y + 13);

                // Clears the blue disc from the previously selected hour panel, then drops its
                // blue marker colour.
                panelGraphics = lastSenderHourLabel.Parent.CreateGraphics();
                panelGraphics.FillRectangle(myBrushLightGrey, 0, 0, 30, 30);
                panelGraphics.Dispose();

                lastSenderHourLabel.BackColor = Color.FromArgb(255, 90, 90, 95);
                lastSenderHourLabel.Update();
            }

            // damit das Label aufposition Element zugreifen kann
            Label? tempLabel = sender as Label;

            // The clicked label's parent panel gets the blue disc and the label gets the blue
            // marker colour, making it the new selection.
            panelGraphics = tempLabel!.Parent.CreateGraphics();
            panelGraphics.SmoothingMode = 
                System.Drawing.Drawing2D.SmoothingMode.
                    AntiAlias;
            panelGraphics.FillEllipse(myBrushBlue, 0, 0, 27, 27);
            panelGraphics.Dispose();

            tempLabel.BackColor = Color.FromArgb(255, 7, 152, 187);

            // hier wird die gewählte Stunde angezeigt
            if (tempLabel.Text.Length == 1)
            {
                // Same two-digit padding as in the constructor, taken from the mark's own text,
                // e.g. "9" becomes "09".
                labelTimeSet1.Text = "0" + tempLabel.Text;
            }
            if (tempLabel.Text.Length == 2)
            {
                labelTimeSet1.Text = "" + tempLabel.Text;
            }

            // These Update calls repaint the label and readout now, because the pause further down
            // blocks the UI thread and would hold back normal painting.
            tempLabel.Update();
            labelTimeSet1.Update();

            // Linie wird gezeichnet
            formGraphics.DrawLine(
                penBlue, 140, 230, 
                tempLabel.Parent.Location.X + 13,
                tempLabel.Parent.Location.Y + 13);

            // Recorded before the face switch, so the erase step below and a later return to the
            // hour face both use the new hour.
            lastSenderHourLabel = tempLabel;

            // The hub is redrawn because the hand is drawn over the centre.
            formGraphics.FillEllipse(myBrushBlue, 
                new Rectangle(137, 227, 6, 6));


            // --> wird für das WechselZeitBild gebraucht
            Thread.Sleep(300);

            // erst jetzt anzeigen des Minutenbildes
            // verstecken des Stundenbildes
            for (int i = 0; i < 24; i++)
            {
                // The 300 ms pause above blocks the UI thread so the new hand stays visible for a
                // moment before the hour marks are hidden and the minute marks shown.
                panelHour[i].Visible = false;
            }

            for (int i = 0; i < 12; i++)
            {
                panelMinute[i].Visible = true;
            }

            // und wieder die Stundenlinie löschen
            if (lastSenderHourLabel != null)
            {
                // lastSenderHourLabel now holds the clicked label, so this removes the hand just
                // drawn and turns that mark grey. labelTimeSet1_Click restores the highlight from
                // lastSenderHourLabel when the hour face is shown again.
                formGraphics.DrawLine(
                    penLightGrey, 140, 230, 
                    lastSenderHourLabel.Parent.Location.X + 13,
                    lastSenderHourLabel.Parent.Location.Y + 13);

                lastSenderHourLabel.BackColor = 
                    Color.FromArgb(255, 90, 90, 95);
                panelGraphics = lastSenderHourLabel.Parent.CreateGraphics();
                panelGraphics.FillRectangle(myBrushLightGrey, 0, 0, 30, 30);
                panelGraphics.Dispose();
            }

            // Repaints the disc so no trace of the hour hand stays under the minute face.
            PaintBackground();

            Update();

            // Shows the remembered minute selection (from the constructor or an earlier minute
            // click) on the newly shown minute face.
            if (lastSenderMinuteLabel != null)
            {
                panelGraphics = lastSenderMinuteLabel.Parent.CreateGraphics();
                panelGraphics.SmoothingMode = 
                    System.Drawing.Drawing2D.SmoothingMode.
                        AntiAlias;
                panelGraphics.FillEllipse(myBrushBlue, 0, 0, 27, 27);
                panelGraphics.Dispose();
                lastSenderMinuteLabel.BackColor = 
                    Color.FromArgb(255, 7, 152, 187);

                // Linie zeichnen
                formGraphics.DrawLine(
                    penBlue, 140, 230, 
                    lastSenderMinuteLabel.Parent.Location.X + 13,
                    lastSenderMinuteLabel.Parent.Location.Y + 13);
            }
        }

        /// <summary>
        /// Selects a minute; unlike labelHour_Click it stays on the same face and only moves the
        /// highlight and hand.
        /// </summary>
        private void labelMinute_Click(object? sender, EventArgs e)
        {
            // Hintergrundlinien löschen
            if (lastSenderMinuteLabel != null)
            {
                // Erases the previous minute hand and highlight in the same way the hour click
                // erases the previous hour.
                formGraphics.DrawLine(
                    penLightGrey, 140, 230, 
                    lastSenderMinuteLabel.Parent.Location.X + 13,
                    lastSenderMinuteLabel.Parent.Location.Y + 13);

                lastSenderMinuteLabel.BackColor = 
                    Color.FromArgb(255, 90, 90, 95);
                panelGraphics = lastSenderMinuteLabel.Parent.CreateGraphics();
                panelGraphics.FillRectangle(myBrushLightGrey, 0, 0, 30, 30);
                panelGraphics.Dispose();
                lastSenderMinuteLabel.Update();
            }

            formGraphics.FillEllipse(myBrushBlue, 
                new Rectangle(137, 227, 6, 6));

            Label? tempLabel = sender as Label;

            // Highlights the clicked minute mark and pads its text into the minute readout, e.g.
            // "5" becomes "05".
            panelGraphics = tempLabel!.Parent.CreateGraphics();
            panelGraphics.SmoothingMode = 
                System.Drawing.Drawing2D.SmoothingMode.
                    AntiAlias;
            panelGraphics.FillEllipse(myBrushBlue, 0, 0, 27, 27);
            panelGraphics.Dispose();

            tempLabel.BackColor = Color.FromArgb(255, 7, 152, 187);

            if (tempLabel.Text.Length == 1)
            {
                labelTimeSet2.Text = "0" + tempLabel.Text;
            }
            if (tempLabel.Text.Length == 2)
            {
                labelTimeSet2.Text = "" + tempLabel.Text;
            }

            tempLabel.Update();
            labelTimeSet2.Update();

            // Linie zeichnen
            formGraphics.DrawLine(
                penBlue, 140, 230, 
                tempLabel.Parent.Location.X + 13,
                tempLabel.Parent.Location.Y + 13);

            // Remembered so the next minute click or face switch can erase or redraw this
            // selection.
            lastSenderMinuteLabel = tempLabel;
        }

        /// <summary>
        /// Resets all 24 hour marks and all 12 minute marks to grey, panels and labels both. The
        /// face-switch handlers call it first so that only the remembered selection ends up blue.
        /// </summary>
        void InitLabelColor()
        {
            for (int i = 0; i < 24; i++)
            {
                labelHour[i].BackColor = 
                    Color.FromArgb(255, 90, 90, 95);
                panelGraphics = panelHour[i].CreateGraphics();
                panelGraphics.FillRectangle(myBrushLightGrey, 0, 0, 30, 30);
                panelGraphics.Dispose();
            }

            for (int i = 0; i < 12; i++)
            {
                labelMinute[i].BackColor = 
                    Color.FromArgb(255, 90, 90, 95);
                panelGraphics = panelMinute[i].CreateGraphics();
                panelGraphics.FillRectangle(myBrushLightGrey, 0, 0, 30, 30);
                panelGraphics.Dispose();
            }
        }

        /// <summary>
        /// Maps the designer fields into index order: hour n goes to index n, and the minute mark
        /// for m minutes goes to index m / 5, e.g. panelMinute[4] is the 20 mark.
        /// </summary>
        void InitButtonArray()
        {
            // Stunden(labels)
            panelHour[0] = panelHour0;
            panelHour[1] = panelHour1;
            panelHour[2] = panelHour2;
            panelHour[3] = panelHour3;
            panelHour[4] = panelHour4;
            panelHour[5] = panelHour5;
            panelHour[6] = panelHour6;
            panelHour[7] = panelHour7;
            panelHour[8] = panelHour8;
            panelHour[9] = panelHour9;
            panelHour[10] = panelHour10;
            panelHour[11] = panelHour11;
            panelHour[12] = panelHour12;
            panelHour[13] = panelHour13;
            panelHour[14] = panelHour14;
            panelHour[15] = panelHour15;
            panelHour[16] = panelHour16;
            panelHour[17] = panelHour17;
            panelHour[18] = panelHour18;
            panelHour[19] = panelHour19;
            panelHour[20] = panelHour20;
            panelHour[21] = panelHour21;
            panelHour[22] = panelHour22;
            panelHour[23] = panelHour23;

            labelHour[0] = labelHour0;
            labelHour[1] = labelHour1;
            labelHour[2] = labelHour2;
            labelHour[3] = labelHour3;
            labelHour[4] = labelHour4;
            labelHour[5] = labelHour5;
            labelHour[6] = labelHour6;
            labelHour[7] = labelHour7;
            labelHour[8] = labelHour8;
            labelHour[9] = labelHour9;
            labelHour[10] = labelHour10;
            labelHour[11] = labelHour11;
            labelHour[12] = labelHour12;
            labelHour[13] = labelHour13;
            labelHour[14] = labelHour14;
            labelHour[15] = labelHour15;
            labelHour[16] = labelHour16;
            labelHour[17] = labelHour17;
            labelHour[18] = labelHour18;
            labelHour[19] = labelHour19;
            labelHour[20] = labelHour20;
            labelHour[21] = labelHour21;
            labelHour[22] = labelHour22;
            labelHour[23] = labelHour23;

            // Minuten(labels)
            panelMinute[0] = panelMinute0;
            panelMinute[1] = panelMinute5;
            panelMinute[2] = panelMinute10;
            panelMinute[3] = panelMinute15;
            panelMinute[4] = panelMinute20;
            panelMinute[5] = panelMinute25;
            panelMinute[6] = panelMinute30;
            panelMinute[7] = panelMinute35;
            panelMinute[8] = panelMinute40;
            panelMinute[9] = panelMinute45;
            panelMinute[10] = panelMinute50;
            panelMinute[11] = panelMinute55;

            labelMinute[0] = labelMinute0;
            labelMinute[1] = labelMinute5;
            labelMinute[2] = labelMinute10;
            labelMinute[3] = labelMinute15;
            labelMinute[4] = labelMinute20;
            labelMinute[5] = labelMinute25;
            labelMinute[6] = labelMinute30;
            labelMinute[7] = labelMinute35;
            labelMinute[8] = labelMinute40;
            labelMinute[9] = labelMinute45;
            labelMinute[10] = labelMinute50;
            labelMinute[11] = labelMinute55;
        }

        /// <summary>
        /// Clicking the hour readout shows the hour face. It clears every mark, swaps the panels'
        /// visibility, redraws the disc, then redraws the remembered hour's blue disc and hand.
        /// </summary>
        private void labelTimeSet1_Click(object? sender, EventArgs e)
        {
            InitLabelColor();

            for (int i = 0; i < 12; i++)
            {
                panelMinute[i].Visible = false;
            }

            for (int i = 0; i < 24; i++)
            {
                panelHour[i].Visible = true;
            }

            PaintBackground();

            // The BackColor ends blue, which marks this hour as selected for the hover handlers.
            if (lastSenderHourLabel != null)
            {
                lastSenderHourLabel.BackColor = 
                    Color.FromArgb(255, 90, 90, 95);
                panelGraphics = lastSenderHourLabel.Parent.CreateGraphics();
                panelGraphics.SmoothingMode = 
                    System.Drawing.Drawing2D.SmoothingMode.
                        AntiAlias;
                panelGraphics.FillEllipse(myBrushBlue, 0, 0, 27, 27);
                panelGraphics.Dispose();
                lastSenderHourLabel.BackColor = 
                    Color.FromArgb(255, 7, 152, 187);

                // Linie zeichnen
                formGraphics.DrawLine(
                    penBlue, 140, 230, 
                    lastSenderHourLabel.Parent.Location.X + 13,
                    lastSenderHourLabel.Parent.Location.Y + 13);
            }

            formGraphics.FillEllipse(myBrushBlue, 
                new Rectangle(137, 227, 6, 6));
        }

        /// <summary>
        /// Clicking the minute readout mirrors labelTimeSet1_Click for the minute face, redrawing
        /// the remembered minute's highlight and hand.
        /// </summary>
        private void labelTimeSet2_Click(object? sender, EventArgs e)
        {
            InitLabelColor();

            for (int i = 0; i < 12; i++)
            {
                panelMinute[i].Visible = true;
            }

            for (int i = 0; i < 24; i++)
            {
                panelHour[i].Visible = false;
            }

            PaintBackground();

            if (lastSenderMinuteLabel != null)
            {
                panelGraphics = lastSenderMinuteLabel.Parent.CreateGraphics();
                panelGraphics.SmoothingMode = 
                    System.Drawing.Drawing2D.SmoothingMode.
                        AntiAlias;
                panelGraphics.FillEllipse(myBrushBlue, 0, 0, 27, 27);
                panelGraphics.Dispose();
                lastSenderMinuteLabel.BackColor = 
                    Color.FromArgb(255, 7, 152, 187);

                // Linie zeichnen
                formGraphics.DrawLine(
                    penBlue, 140, 230, 
                    lastSenderMinuteLabel.Parent.Location.X + 13,
                    lastSenderMinuteLabel.Parent.Location.Y + 13);
            }

            formGraphics.FillEllipse(myBrushBlue, 
                new Rectangle(137, 227, 6, 6));
        }

        /// <summary>
        /// Joins the two readouts without a separator, e.g. "07" and "30" become "0730", and writes
        /// that into the caller's MaskedTextBox.
        /// </summary>
        private void buttonOk_Click(object? sender, EventArgs e)
        {
            timeOutside.Text = 
                labelTimeSet1.Text + labelTimeSet2.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The form has no border, so pressing on the top panel1 starts a manual drag; mov stays 1
        /// until the button is released.
        /// </summary>
        private void panel1_MouseDown(object? sender, MouseEventArgs e)
        {
            mov = 1;
            moveX = e.X;
            moveY = e.Y;
        }

        private void panel1_MouseMove(object? sender, MouseEventArgs e)
        {
            if (mov == 1)
            {
                // panel1 sits at the form's top-left corner, so screen position minus the press
                // offset gives the new window origin: a press at (50, 20) with the cursor at (500,
                // 300) places the form at (450, 280).
                SetDesktopLocation(
                    MousePosition.X - moveX, 
                    MousePosition.Y - moveY);
            }
        }

        private void panel1_MouseUp(object? sender, MouseEventArgs e)
        {
            mov = 0;
        }

        /// <summary>
        /// Leaves the caller's text box unchanged; setting DialogResult to Cancel ends a dialog
        /// shown with ShowDialog.
        /// </summary>
        private void buttonCancel_Click(object? sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Also releases the form Graphics, brushes and pens created in the constructor; the
        /// per-panel Graphics objects are already disposed after each use.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                formGraphics.Dispose();
                myBrushLightGrey.Dispose();
                myBrushDarkGrey.Dispose();
                myBrushBlue.Dispose();
                penLightGrey.Dispose();
                penBlue.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        System.ComponentModel.IContainer? components;

        private Label labelTimeSet1;
        private Label labelTimeSet2;
        private Label label3;
        private Panel panel1;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelHour0;
        private Panel panelHour0;
        private Panel panelHour1;
        private Label labelHour1;
        private Panel panelHour3;
        private Label labelHour3;
        private Panel panelHour2;
        private Label labelHour2;
        private Panel panelHour4;
        private Label labelHour4;
        private Panel panelHour5;
        private Label labelHour5;
        private Panel panelHour6;
        private Label labelHour6;
        private Panel panelHour11;
        private Label labelHour11;
        private Panel panelHour9;
        private Label labelHour9;
        private Panel panelHour10;
        private Label labelHour10;
        private Panel panelHour7;
        private Label labelHour7;
        private Panel panelHour8;
        private Label labelHour8;
        private Panel panelHour12;
        private Label labelHour12;
        private Panel panelHour13;
        private Label labelHour13;
        private Panel panelHour14;
        private Label labelHour14;
        private Panel panelHour15;
        private Label labelHour15;
        private Panel panelHour16;
        private Label labelHour16;
        private Panel panelHour17;
        private Label labelHour17;
        private Panel panelHour20;
        private Label labelHour20;
        private Panel panelHour19;
        private Label labelHour19;
        private Panel panelHour18;
        private Label labelHour18;
        private Panel panelHour21;
        private Label labelHour21;
        private Panel panelHour22;
        private Label labelHour22;
        private Panel panelHour23;
        private Label labelHour23;
        private Panel panelMinute0;
        private Label labelMinute0;
        private Panel panelMinute5;
        private Label labelMinute5;
        private Panel panelMinute10;
        private Label labelMinute10;
        private Panel panelMinute15;
        private Label labelMinute15;
        private Panel panelMinute20;
        private Label labelMinute20;
        private Panel panelMinute25;
        private Label labelMinute25;
        private Panel panelMinute30;
        private Label labelMinute30;
        private Panel panelMinute35;
        private Label labelMinute35;
        private Panel panelMinute40;
        private Label labelMinute40;
        private Panel panelMinute45;
        private Label labelMinute45;
        private Panel panelMinute50;
        private Label labelMinute50;
        private Panel panelMinute55;
        private Label labelMinute55;

        /// <summary>
        /// Builds the 280 by 400 borderless form, with hour panels 0 to 11 on the outer ring (0 at
        /// (127, 117), 6 at (127, 317)) and 12 to 23 on the inner ring. The minute panels start
        /// hidden, every mark label is wired to the click and hover handlers, and Enter and Esc map
        /// to the OK and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTimeSet1 = new System.Windows.Forms.Label();
            this.labelTimeSet2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelHour0 = new System.Windows.Forms.Label();
            this.panelHour0 = new System.Windows.Forms.Panel();
            this.panelHour1 = new System.Windows.Forms.Panel();
            this.labelHour1 = new System.Windows.Forms.Label();
            this.panelHour3 = new System.Windows.Forms.Panel();
            this.labelHour3 = new System.Windows.Forms.Label();
            this.panelHour2 = new System.Windows.Forms.Panel();
            this.labelHour2 = new System.Windows.Forms.Label();
            this.panelHour4 = new System.Windows.Forms.Panel();
            this.labelHour4 = new System.Windows.Forms.Label();
            this.panelHour5 = new System.Windows.Forms.Panel();
            this.labelHour5 = new System.Windows.Forms.Label();
            this.panelHour6 = new System.Windows.Forms.Panel();
            this.labelHour6 = new System.Windows.Forms.Label();
            this.panelHour11 = new System.Windows.Forms.Panel();
            this.labelHour11 = new System.Windows.Forms.Label();
            this.panelHour9 = new System.Windows.Forms.Panel();
            this.labelHour9 = new System.Windows.Forms.Label();
            this.panelHour10 = new System.Windows.Forms.Panel();
            this.labelHour10 = new System.Windows.Forms.Label();
            this.panelHour7 = new System.Windows.Forms.Panel();
            this.labelHour7 = new System.Windows.Forms.Label();
            this.panelHour8 = new System.Windows.Forms.Panel();
            this.labelHour8 = new System.Windows.Forms.Label();
            this.panelHour12 = new System.Windows.Forms.Panel();
            this.labelHour12 = new System.Windows.Forms.Label();
            this.panelHour13 = new System.Windows.Forms.Panel();
            this.labelHour13 = new System.Windows.Forms.Label();
            this.panelHour14 = new System.Windows.Forms.Panel();
            this.labelHour14 = new System.Windows.Forms.Label();
            this.panelHour15 = new System.Windows.Forms.Panel();
            this.labelHour15 = new System.Windows.Forms.Label();
            this.panelHour16 = new System.Windows.Forms.Panel();
            this.labelHour16 = new System.Windows.Forms.Label();
            this.panelHour17 = new System.Windows.Forms.Panel();
            this.labelHour17 = new System.Windows.Forms.Label();
            this.panelHour20 = new System.Windows.Forms.Panel();
            this.labelHour20 = new System.Windows.Forms.Label();
            this.panelHour19 = new System.Windows.Forms.Panel();
            this.labelHour19 = new System.Windows.Forms.Label();
            this.panelHour18 = new System.Windows.Forms.Panel();
            this.labelHour18 = new System.Windows.Forms.Label();
            this.panelHour21 = new System.Windows.Forms.Panel();
            this.labelHour21 = new System.Windows.Forms.Label();
            this.panelHour22 = new System.Windows.Forms.Panel();
            this.labelHour22 = new System.Windows.Forms.Label();
            this.panelHour23 = new System.Windows.Forms.Panel();
            this.labelHour23 = new System.Windows.Forms.Label();
            this.panelMinute0 = new System.Windows.Forms.Panel();
            this.labelMinute0 = new System.Windows.Forms.Label();
            this.panelMinute5 = new System.Windows.Forms.Panel();
            this.labelMinute5 = new System.Windows.Forms.Label();
            this.panelMinute10 = new System.Windows.Forms.Panel();
            this.labelMinute10 = new System.Windows.Forms.Label();
            this.panelMinute15 = new System.Windows.Forms.Panel();
            this.labelMinute15 = new System.Windows.Forms.Label();
            this.panelMinute20 = new System.Windows.Forms.Panel();
            this.labelMinute20 = new System.Windows.Forms.Label();
            this.panelMinute25 = new System.Windows.Forms.Panel();
            this.labelMinute25 = new System.Windows.Forms.Label();
            this.panelMinute30 = new System.Windows.Forms.Panel();
            this.labelMinute30 = new System.Windows.Forms.Label();
            this.panelMinute35 = new System.Windows.Forms.Panel();
            this.labelMinute35 = new System.Windows.Forms.Label();
            this.panelMinute40 = new System.Windows.Forms.Panel();
            this.labelMinute40 = new System.Windows.Forms.Label();
            this.panelMinute45 = new System.Windows.Forms.Panel();
            this.labelMinute45 = new System.Windows.Forms.Label();
            this.panelMinute50 = new System.Windows.Forms.Panel();
            this.labelMinute50 = new System.Windows.Forms.Label();
            this.panelMinute55 = new System.Windows.Forms.Panel();
            this.labelMinute55 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelHour0.SuspendLayout();
            this.panelHour1.SuspendLayout();
            this.panelHour3.SuspendLayout();
            this.panelHour2.SuspendLayout();
            this.panelHour4.SuspendLayout();
            this.panelHour5.SuspendLayout();
            this.panelHour6.SuspendLayout();
            this.panelHour11.SuspendLayout();
            this.panelHour9.SuspendLayout();
            this.panelHour10.SuspendLayout();
            this.panelHour7.SuspendLayout();
            this.panelHour8.SuspendLayout();
            this.panelHour12.SuspendLayout();
            this.panelHour13.SuspendLayout();
            this.panelHour14.SuspendLayout();
            this.panelHour15.SuspendLayout();
            this.panelHour16.SuspendLayout();
            this.panelHour17.SuspendLayout();
            this.panelHour20.SuspendLayout();
            this.panelHour19.SuspendLayout();
            this.panelHour18.SuspendLayout();
            this.panelHour21.SuspendLayout();
            this.panelHour22.SuspendLayout();
            this.panelHour23.SuspendLayout();
            this.panelMinute0.SuspendLayout();
            this.panelMinute5.SuspendLayout();
            this.panelMinute10.SuspendLayout();
            this.panelMinute15.SuspendLayout();
            this.panelMinute20.SuspendLayout();
            this.panelMinute25.SuspendLayout();
            this.panelMinute30.SuspendLayout();
            this.panelMinute35.SuspendLayout();
            this.panelMinute40.SuspendLayout();
            this.panelMinute45.SuspendLayout();
            this.panelMinute50.SuspendLayout();
            this.panelMinute55.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTimeSet1
            // 
            this.labelTimeSet1.AutoSize = true;
            this.labelTimeSet1.Font = new System.Drawing.Font("Segoe UI Semibold", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeSet1.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelTimeSet1.Location = new System.Drawing.Point(55, 16);
            this.labelTimeSet1.Name = "labelTimeSet1";
            this.labelTimeSet1.Size = new System.Drawing.Size(74, 65);
            this.labelTimeSet1.TabIndex = 0;
            this.labelTimeSet1.Text = "13";
            this.labelTimeSet1.Click += new System.EventHandler(this.labelTimeSet1_Click);
            // 
            // labelTimeSet2
            // 
            this.labelTimeSet2.AutoSize = true;
            this.labelTimeSet2.Font = new System.Drawing.Font("Segoe UI Semibold", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeSet2.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelTimeSet2.Location = new System.Drawing.Point(154, 16);
            this.labelTimeSet2.Name = "labelTimeSet2";
            this.labelTimeSet2.Size = new System.Drawing.Size(74, 65);
            this.labelTimeSet2.TabIndex = 1;
            this.labelTimeSet2.Text = "13";
            this.labelTimeSet2.Click += new System.EventHandler(this.labelTimeSet2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.label3.Location = new System.Drawing.Point(121, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 65);
            this.label3.TabIndex = 2;
            this.label3.Text = ":";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 69);
            this.panel1.Controls.Add(this.labelTimeSet2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.labelTimeSet1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 100);
            this.panel1.TabIndex = 3;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(64, 64, 69);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.buttonCancel.Image = global::TimerTaskClient.Properties.Resources.delete24white1;
            this.buttonCancel.Location = new System.Drawing.Point(178, 354);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(43, 36);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.FromArgb(64, 64, 69);
            this.buttonOk.FlatAppearance.BorderSize = 0;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.ForeColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.buttonOk.Image = global::TimerTaskClient.Properties.Resources.checkmark24white;
            this.buttonOk.Location = new System.Drawing.Point(227, 354);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(1);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(43, 36);
            this.buttonOk.TabIndex = 12;
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // labelHour0
            // 
            this.labelHour0.BackColor = System.Drawing.Color.Transparent;
            this.labelHour0.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour0.Location = new System.Drawing.Point(8, 5);
            this.labelHour0.Name = "labelHour0";
            this.labelHour0.Size = new System.Drawing.Size(14, 14);
            this.labelHour0.TabIndex = 26;
            this.labelHour0.Text = "0";
            this.labelHour0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour0.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour0.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour0.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour0
            // 
            this.panelHour0.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour0.Controls.Add(this.labelHour0);
            this.panelHour0.Location = new System.Drawing.Point(127, 117);
            this.panelHour0.Name = "panelHour0";
            this.panelHour0.Size = new System.Drawing.Size(28, 28);
            this.panelHour0.TabIndex = 38;
            // 
            // panelHour1
            // 
            this.panelHour1.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour1.Controls.Add(this.labelHour1);
            this.panelHour1.Location = new System.Drawing.Point(177, 130);
            this.panelHour1.Name = "panelHour1";
            this.panelHour1.Size = new System.Drawing.Size(28, 28);
            this.panelHour1.TabIndex = 39;
            // 
            // labelHour1
            // 
            this.labelHour1.BackColor = System.Drawing.Color.Transparent;
            this.labelHour1.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour1.Location = new System.Drawing.Point(8, 5);
            this.labelHour1.Name = "labelHour1";
            this.labelHour1.Size = new System.Drawing.Size(14, 14);
            this.labelHour1.TabIndex = 26;
            this.labelHour1.Text = "1";
            this.labelHour1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour1.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour1.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour1.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour3
            // 
            this.panelHour3.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour3.Controls.Add(this.labelHour3);
            this.panelHour3.Location = new System.Drawing.Point(227, 217);
            this.panelHour3.Name = "panelHour3";
            this.panelHour3.Size = new System.Drawing.Size(28, 28);
            this.panelHour3.TabIndex = 40;
            // 
            // labelHour3
            // 
            this.labelHour3.BackColor = System.Drawing.Color.Transparent;
            this.labelHour3.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour3.Location = new System.Drawing.Point(8, 5);
            this.labelHour3.Name = "labelHour3";
            this.labelHour3.Size = new System.Drawing.Size(14, 14);
            this.labelHour3.TabIndex = 26;
            this.labelHour3.Text = "3";
            this.labelHour3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour3.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour3.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour3.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour2
            // 
            this.panelHour2.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour2.Controls.Add(this.labelHour2);
            this.panelHour2.Location = new System.Drawing.Point(214, 167);
            this.panelHour2.Name = "panelHour2";
            this.panelHour2.Size = new System.Drawing.Size(28, 28);
            this.panelHour2.TabIndex = 41;
            // 
            // labelHour2
            // 
            this.labelHour2.BackColor = System.Drawing.Color.Transparent;
            this.labelHour2.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour2.Location = new System.Drawing.Point(8, 5);
            this.labelHour2.Name = "labelHour2";
            this.labelHour2.Size = new System.Drawing.Size(14, 14);
            this.labelHour2.TabIndex = 26;
            this.labelHour2.Text = "2";
            this.labelHour2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour2.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour2.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour2.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour4
            // 
            this.panelHour4.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour4.Controls.Add(this.labelHour4);
            this.panelHour4.Location = new System.Drawing.Point(214, 267);
            this.panelHour4.Name = "panelHour4";
            this.panelHour4.Size = new System.Drawing.Size(28, 28);
            this.panelHour4.TabIndex = 41;
            // 
            // labelHour4
            // 
            this.labelHour4.BackColor = System.Drawing.Color.Transparent;
            this.labelHour4.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour4.Location = new System.Drawing.Point(8, 5);
            this.labelHour4.Name = "labelHour4";
            this.labelHour4.Size = new System.Drawing.Size(14, 14);
            this.labelHour4.TabIndex = 26;
            this.labelHour4.Text = "4";
            this.labelHour4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour4.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour4.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour4.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour5
            // 
            this.panelHour5.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour5.Controls.Add(this.labelHour5);
            this.panelHour5.Location = new System.Drawing.Point(177, 304);
            this.panelHour5.Name = "panelHour5";
            this.panelHour5.Size = new System.Drawing.Size(28, 28);
            this.panelHour5.TabIndex = 42;
            // 
            // labelHour5
            // 
            this.labelHour5.BackColor = System.Drawing.Color.Transparent;
            this.labelHour5.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour5.Location = new System.Drawing.Point(8, 5);
            this.labelHour5.Name = "labelHour5";
            this.labelHour5.Size = new System.Drawing.Size(14, 14);
            this.labelHour5.TabIndex = 26;
            this.labelHour5.Text = "5";
            this.labelHour5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour5.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour5.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour5.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour6
            // 
            this.panelHour6.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour6.Controls.Add(this.labelHour6);
            this.panelHour6.Location = new System.Drawing.Point(127, 317);
            this.panelHour6.Name = "panelHour6";
            this.panelHour6.Size = new System.Drawing.Size(28, 28);
            this.panelHour6.TabIndex = 43;
            // 
            // labelHour6
            // 
            this.labelHour6.BackColor = System.Drawing.Color.Transparent;
            this.labelHour6.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour6.Location = new System.Drawing.Point(8, 5);
            this.labelHour6.Name = "labelHour6";
            this.labelHour6.Size = new System.Drawing.Size(14, 14);
            this.labelHour6.TabIndex = 26;
            this.labelHour6.Text = "6";
            this.labelHour6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour6.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour6.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour6.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour11
            // 
            this.panelHour11.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour11.Controls.Add(this.labelHour11);
            this.panelHour11.Location = new System.Drawing.Point(77, 130);
            this.panelHour11.Name = "panelHour11";
            this.panelHour11.Size = new System.Drawing.Size(28, 28);
            this.panelHour11.TabIndex = 44;
            // 
            // labelHour11
            // 
            this.labelHour11.BackColor = System.Drawing.Color.Transparent;
            this.labelHour11.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour11.Location = new System.Drawing.Point(3, 5);
            this.labelHour11.Name = "labelHour11";
            this.labelHour11.Size = new System.Drawing.Size(22, 14);
            this.labelHour11.TabIndex = 26;
            this.labelHour11.Text = "11";
            this.labelHour11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour11.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour11.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour11.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour9
            // 
            this.panelHour9.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour9.Controls.Add(this.labelHour9);
            this.panelHour9.Location = new System.Drawing.Point(27, 217);
            this.panelHour9.Name = "panelHour9";
            this.panelHour9.Size = new System.Drawing.Size(28, 28);
            this.panelHour9.TabIndex = 44;
            // 
            // labelHour9
            // 
            this.labelHour9.BackColor = System.Drawing.Color.Transparent;
            this.labelHour9.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour9.Location = new System.Drawing.Point(8, 5);
            this.labelHour9.Name = "labelHour9";
            this.labelHour9.Size = new System.Drawing.Size(14, 14);
            this.labelHour9.TabIndex = 26;
            this.labelHour9.Text = "9";
            this.labelHour9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour9.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour9.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour9.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour10
            // 
            this.panelHour10.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour10.Controls.Add(this.labelHour10);
            this.panelHour10.Location = new System.Drawing.Point(40, 167);
            this.panelHour10.Name = "panelHour10";
            this.panelHour10.Size = new System.Drawing.Size(28, 28);
            this.panelHour10.TabIndex = 45;
            // 
            // labelHour10
            // 
            this.labelHour10.BackColor = System.Drawing.Color.Transparent;
            this.labelHour10.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour10.Location = new System.Drawing.Point(2, 5);
            this.labelHour10.Name = "labelHour10";
            this.labelHour10.Size = new System.Drawing.Size(22, 14);
            this.labelHour10.TabIndex = 26;
            this.labelHour10.Text = "10";
            this.labelHour10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour10.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour10.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour10.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour7
            // 
            this.panelHour7.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour7.Controls.Add(this.labelHour7);
            this.panelHour7.Location = new System.Drawing.Point(77, 304);
            this.panelHour7.Name = "panelHour7";
            this.panelHour7.Size = new System.Drawing.Size(28, 28);
            this.panelHour7.TabIndex = 46;
            // 
            // labelHour7
            // 
            this.labelHour7.BackColor = System.Drawing.Color.Transparent;
            this.labelHour7.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour7.Location = new System.Drawing.Point(8, 5);
            this.labelHour7.Name = "labelHour7";
            this.labelHour7.Size = new System.Drawing.Size(14, 14);
            this.labelHour7.TabIndex = 26;
            this.labelHour7.Text = "7";
            this.labelHour7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour7.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour7.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour7.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour8
            // 
            this.panelHour8.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour8.Controls.Add(this.labelHour8);
            this.panelHour8.Location = new System.Drawing.Point(40, 267);
            this.panelHour8.Name = "panelHour8";
            this.panelHour8.Size = new System.Drawing.Size(28, 28);
            this.panelHour8.TabIndex = 44;
            // 
            // labelHour8
            // 
            this.labelHour8.BackColor = System.Drawing.Color.Transparent;
            this.labelHour8.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelHour8.Location = new System.Drawing.Point(8, 5);
            this.labelHour8.Name = "labelHour8";
            this.labelHour8.Size = new System.Drawing.Size(14, 14);
            this.labelHour8.TabIndex = 26;
            this.labelHour8.Text = "8";
            this.labelHour8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour8.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour8.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour8.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour12
            // 
            this.panelHour12.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour12.Controls.Add(this.labelHour12);
            this.panelHour12.Location = new System.Drawing.Point(127, 152);
            this.panelHour12.Name = "panelHour12";
            this.panelHour12.Size = new System.Drawing.Size(28, 28);
            this.panelHour12.TabIndex = 39;
            // 
            // labelHour12
            // 
            this.labelHour12.BackColor = System.Drawing.Color.Transparent;
            this.labelHour12.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour12.Location = new System.Drawing.Point(3, 5);
            this.labelHour12.Name = "labelHour12";
            this.labelHour12.Size = new System.Drawing.Size(22, 14);
            this.labelHour12.TabIndex = 26;
            this.labelHour12.Text = "12";
            this.labelHour12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour12.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour12.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour12.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour13
            // 
            this.panelHour13.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour13.Controls.Add(this.labelHour13);
            this.panelHour13.Location = new System.Drawing.Point(160, 161);
            this.panelHour13.Name = "panelHour13";
            this.panelHour13.Size = new System.Drawing.Size(28, 28);
            this.panelHour13.TabIndex = 47;
            // 
            // labelHour13
            // 
            this.labelHour13.BackColor = System.Drawing.Color.Transparent;
            this.labelHour13.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour13.Location = new System.Drawing.Point(3, 5);
            this.labelHour13.Name = "labelHour13";
            this.labelHour13.Size = new System.Drawing.Size(22, 14);
            this.labelHour13.TabIndex = 26;
            this.labelHour13.Text = "13";
            this.labelHour13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour13.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour13.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour13.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour14
            // 
            this.panelHour14.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour14.Controls.Add(this.labelHour14);
            this.panelHour14.Location = new System.Drawing.Point(183, 185);
            this.panelHour14.Name = "panelHour14";
            this.panelHour14.Size = new System.Drawing.Size(28, 28);
            this.panelHour14.TabIndex = 48;
            // 
            // labelHour14
            // 
            this.labelHour14.BackColor = System.Drawing.Color.Transparent;
            this.labelHour14.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour14.Location = new System.Drawing.Point(3, 5);
            this.labelHour14.Name = "labelHour14";
            this.labelHour14.Size = new System.Drawing.Size(22, 14);
            this.labelHour14.TabIndex = 26;
            this.labelHour14.Text = "14";
            this.labelHour14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour14.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour14.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour14.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour15
            // 
            this.panelHour15.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour15.Controls.Add(this.labelHour15);
            this.panelHour15.Location = new System.Drawing.Point(192, 217);
            this.panelHour15.Name = "panelHour15";
            this.panelHour15.Size = new System.Drawing.Size(28, 28);
            this.panelHour15.TabIndex = 49;
            // 
            // labelHour15
            // 
            this.labelHour15.BackColor = System.Drawing.Color.Transparent;
            this.labelHour15.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour15.Location = new System.Drawing.Point(3, 5);
            this.labelHour15.Name = "labelHour15";
            this.labelHour15.Size = new System.Drawing.Size(22, 14);
            this.labelHour15.TabIndex = 26;
            this.labelHour15.Text = "15";
            this.labelHour15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour15.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour15.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour15.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour16
            // 
            this.panelHour16.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour16.Controls.Add(this.labelHour16);
            this.panelHour16.Location = new System.Drawing.Point(183, 250);
            this.panelHour16.Name = "panelHour16";
            this.panelHour16.Size = new System.Drawing.Size(28, 28);
            this.panelHour16.TabIndex = 50;
            // 
            // labelHour16
            // 
            this.labelHour16.BackColor = System.Drawing.Color.Transparent;
            this.labelHour16.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour16.Location = new System.Drawing.Point(3, 5);
            this.labelHour16.Name = "labelHour16";
            this.labelHour16.Size = new System.Drawing.Size(22, 14);
            this.labelHour16.TabIndex = 26;
            this.labelHour16.Text = "16";
            this.labelHour16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour16.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour16.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour16.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour17
            // 
            this.panelHour17.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour17.Controls.Add(this.labelHour17);
            this.panelHour17.Location = new System.Drawing.Point(160, 273);
            this.panelHour17.Name = "panelHour17";
            this.panelHour17.Size = new System.Drawing.Size(28, 28);
            this.panelHour17.TabIndex = 51;
            // 
            // labelHour17
            // 
            this.labelHour17.BackColor = System.Drawing.Color.Transparent;
            this.labelHour17.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour17.Location = new System.Drawing.Point(3, 5);
            this.labelHour17.Name = "labelHour17";
            this.labelHour17.Size = new System.Drawing.Size(22, 14);
            this.labelHour17.TabIndex = 26;
            this.labelHour17.Text = "17";
            this.labelHour17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour17.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour17.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour17.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour20
            // 
            this.panelHour20.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour20.Controls.Add(this.labelHour20);
            this.panelHour20.Location = new System.Drawing.Point(71, 250);
            this.panelHour20.Name = "panelHour20";
            this.panelHour20.Size = new System.Drawing.Size(28, 28);
            this.panelHour20.TabIndex = 52;
            // 
            // labelHour20
            // 
            this.labelHour20.BackColor = System.Drawing.Color.Transparent;
            this.labelHour20.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour20.Location = new System.Drawing.Point(3, 5);
            this.labelHour20.Name = "labelHour20";
            this.labelHour20.Size = new System.Drawing.Size(22, 14);
            this.labelHour20.TabIndex = 26;
            this.labelHour20.Text = "20";
            this.labelHour20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour20.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour20.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour20.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour19
            // 
            this.panelHour19.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour19.Controls.Add(this.labelHour19);
            this.panelHour19.Location = new System.Drawing.Point(95, 273);
            this.panelHour19.Name = "panelHour19";
            this.panelHour19.Size = new System.Drawing.Size(28, 28);
            this.panelHour19.TabIndex = 53;
            // 
            // labelHour19
            // 
            this.labelHour19.BackColor = System.Drawing.Color.Transparent;
            this.labelHour19.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour19.Location = new System.Drawing.Point(3, 5);
            this.labelHour19.Name = "labelHour19";
            this.labelHour19.Size = new System.Drawing.Size(22, 14);
            this.labelHour19.TabIndex = 26;
            this.labelHour19.Text = "19";
            this.labelHour19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour19.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour19.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour19.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour18
            // 
            this.panelHour18.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour18.Controls.Add(this.labelHour18);
            this.panelHour18.Location = new System.Drawing.Point(127, 282);
            this.panelHour18.Name = "panelHour18";
            this.panelHour18.Size = new System.Drawing.Size(28, 28);
            this.panelHour18.TabIndex = 54;
            // 
            // labelHour18
            // 
            this.labelHour18.BackColor = System.Drawing.Color.Transparent;
            this.labelHour18.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour18.Location = new System.Drawing.Point(3, 5);
            this.labelHour18.Name = "labelHour18";
            this.labelHour18.Size = new System.Drawing.Size(22, 14);
            this.labelHour18.TabIndex = 26;
            this.labelHour18.Text = "18";
            this.labelHour18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour18.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour18.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour18.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour21
            // 
            this.panelHour21.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour21.Controls.Add(this.labelHour21);
            this.panelHour21.Location = new System.Drawing.Point(62, 217);
            this.panelHour21.Name = "panelHour21";
            this.panelHour21.Size = new System.Drawing.Size(28, 28);
            this.panelHour21.TabIndex = 55;
            // 
            // labelHour21
            // 
            this.labelHour21.BackColor = System.Drawing.Color.Transparent;
            this.labelHour21.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour21.Location = new System.Drawing.Point(3, 5);
            this.labelHour21.Name = "labelHour21";
            this.labelHour21.Size = new System.Drawing.Size(22, 14);
            this.labelHour21.TabIndex = 26;
            this.labelHour21.Text = "21";
            this.labelHour21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour21.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour21.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour21.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour22
            // 
            this.panelHour22.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour22.Controls.Add(this.labelHour22);
            this.panelHour22.Location = new System.Drawing.Point(71, 185);
            this.panelHour22.Name = "panelHour22";
            this.panelHour22.Size = new System.Drawing.Size(28, 28);
            this.panelHour22.TabIndex = 56;
            // 
            // labelHour22
            // 
            this.labelHour22.BackColor = System.Drawing.Color.Transparent;
            this.labelHour22.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour22.Location = new System.Drawing.Point(3, 5);
            this.labelHour22.Name = "labelHour22";
            this.labelHour22.Size = new System.Drawing.Size(22, 14);
            this.labelHour22.TabIndex = 26;
            this.labelHour22.Text = "22";
            this.labelHour22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour22.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour22.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour22.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelHour23
            // 
            this.panelHour23.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelHour23.Controls.Add(this.labelHour23);
            this.panelHour23.Location = new System.Drawing.Point(95, 161);
            this.panelHour23.Name = "panelHour23";
            this.panelHour23.Size = new System.Drawing.Size(28, 28);
            this.panelHour23.TabIndex = 56;
            // 
            // labelHour23
            // 
            this.labelHour23.BackColor = System.Drawing.Color.Transparent;
            this.labelHour23.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
            this.labelHour23.Location = new System.Drawing.Point(3, 5);
            this.labelHour23.Name = "labelHour23";
            this.labelHour23.Size = new System.Drawing.Size(22, 14);
            this.labelHour23.TabIndex = 26;
            this.labelHour23.Text = "23";
            this.labelHour23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHour23.Click += new System.EventHandler(this.labelHour_Click);
            this.labelHour23.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelHour23.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute0
            // 
            this.panelMinute0.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute0.Controls.Add(this.labelMinute0);
            this.panelMinute0.Location = new System.Drawing.Point(254, 106);
            this.panelMinute0.Name = "panelMinute0";
            this.panelMinute0.Size = new System.Drawing.Size(28, 28);
            this.panelMinute0.TabIndex = 57;
            this.panelMinute0.Visible = false;
            // 
            // labelMinute0
            // 
            this.labelMinute0.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute0.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute0.Location = new System.Drawing.Point(8, 5);
            this.labelMinute0.Name = "labelMinute0";
            this.labelMinute0.Size = new System.Drawing.Size(14, 14);
            this.labelMinute0.TabIndex = 26;
            this.labelMinute0.Text = "0";
            this.labelMinute0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute0.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute0.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute0.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute5
            // 
            this.panelMinute5.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute5.Controls.Add(this.labelMinute5);
            this.panelMinute5.Location = new System.Drawing.Point(254, 138);
            this.panelMinute5.Name = "panelMinute5";
            this.panelMinute5.Size = new System.Drawing.Size(28, 28);
            this.panelMinute5.TabIndex = 58;
            this.panelMinute5.Visible = false;
            // 
            // labelMinute5
            // 
            this.labelMinute5.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute5.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute5.Location = new System.Drawing.Point(8, 5);
            this.labelMinute5.Name = "labelMinute5";
            this.labelMinute5.Size = new System.Drawing.Size(14, 14);
            this.labelMinute5.TabIndex = 26;
            this.labelMinute5.Text = "5";
            this.labelMinute5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute5.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute5.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute5.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute10
            // 
            this.panelMinute10.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute10.Controls.Add(this.labelMinute10);
            this.panelMinute10.Location = new System.Drawing.Point(254, 173);
            this.panelMinute10.Name = "panelMinute10";
            this.panelMinute10.Size = new System.Drawing.Size(28, 28);
            this.panelMinute10.TabIndex = 59;
            this.panelMinute10.Visible = false;
            // 
            // labelMinute10
            // 
            this.labelMinute10.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute10.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute10.Location = new System.Drawing.Point(3, 5);
            this.labelMinute10.Name = "labelMinute10";
            this.labelMinute10.Size = new System.Drawing.Size(22, 14);
            this.labelMinute10.TabIndex = 26;
            this.labelMinute10.Text = "10";
            this.labelMinute10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute10.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute10.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute10.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute15
            // 
            this.panelMinute15.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute15.Controls.Add(this.labelMinute15);
            this.panelMinute15.Location = new System.Drawing.Point(254, 211);
            this.panelMinute15.Name = "panelMinute15";
            this.panelMinute15.Size = new System.Drawing.Size(28, 28);
            this.panelMinute15.TabIndex = 60;
            this.panelMinute15.Visible = false;
            // 
            // labelMinute15
            // 
            this.labelMinute15.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute15.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute15.Location = new System.Drawing.Point(3, 5);
            this.labelMinute15.Name = "labelMinute15";
            this.labelMinute15.Size = new System.Drawing.Size(22, 14);
            this.labelMinute15.TabIndex = 26;
            this.labelMinute15.Text = "15";
            this.labelMinute15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute15.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute15.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute15.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute20
            // 
            this.panelMinute20.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute20.Controls.Add(this.labelMinute20);
            this.panelMinute20.Location = new System.Drawing.Point(254, 244);
            this.panelMinute20.Name = "panelMinute20";
            this.panelMinute20.Size = new System.Drawing.Size(28, 28);
            this.panelMinute20.TabIndex = 61;
            this.panelMinute20.Visible = false;
            // 
            // labelMinute20
            // 
            this.labelMinute20.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute20.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute20.Location = new System.Drawing.Point(3, 5);
            this.labelMinute20.Name = "labelMinute20";
            this.labelMinute20.Size = new System.Drawing.Size(22, 14);
            this.labelMinute20.TabIndex = 26;
            this.labelMinute20.Text = "20";
            this.labelMinute20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute20.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute20.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute20.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute25
            // 
            this.panelMinute25.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute25.Controls.Add(this.labelMinute25);
            this.panelMinute25.Location = new System.Drawing.Point(254, 276);
            this.panelMinute25.Name = "panelMinute25";
            this.panelMinute25.Size = new System.Drawing.Size(28, 28);
            this.panelMinute25.TabIndex = 62;
            this.panelMinute25.Visible = false;
            // 
            // labelMinute25
            // 
            this.labelMinute25.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute25.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute25.Location = new System.Drawing.Point(3, 5);
            this.labelMinute25.Name = "labelMinute25";
            this.labelMinute25.Size = new System.Drawing.Size(22, 14);
            this.labelMinute25.TabIndex = 26;
            this.labelMinute25.Text = "25";
            this.labelMinute25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute25.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute25.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute25.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute30
            // 
            this.panelMinute30.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute30.Controls.Add(this.labelMinute30);
            this.panelMinute30.Location = new System.Drawing.Point(254, 304);
            this.panelMinute30.Name = "panelMinute30";
            this.panelMinute30.Size = new System.Drawing.Size(28, 28);
            this.panelMinute30.TabIndex = 63;
            this.panelMinute30.Visible = false;
            // 
            // labelMinute30
            // 
            this.labelMinute30.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute30.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute30.Location = new System.Drawing.Point(3, 5);
            this.labelMinute30.Name = "labelMinute30";
            this.labelMinute30.Size = new System.Drawing.Size(22, 14);
            this.labelMinute30.TabIndex = 26;
            this.labelMinute30.Text = "30";
            this.labelMinute30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute30.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute30.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute30.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute35
            // 
            this.panelMinute35.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute35.Controls.Add(this.labelMinute35);
            this.panelMinute35.Location = new System.Drawing.Point(0, 314);
            this.panelMinute35.Name = "panelMinute35";
            this.panelMinute35.Size = new System.Drawing.Size(28, 28);
            this.panelMinute35.TabIndex = 64;
            this.panelMinute35.Visible = false;
            // 
            // labelMinute35
            // 
            this.labelMinute35.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute35.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute35.Location = new System.Drawing.Point(3, 5);
            this.labelMinute35.Name = "labelMinute35";
            this.labelMinute35.Size = new System.Drawing.Size(22, 14);
            this.labelMinute35.TabIndex = 26;
            this.labelMinute35.Text = "35";
            this.labelMinute35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute35.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute35.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute35.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute40
            // 
            this.panelMinute40.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute40.Controls.Add(this.labelMinute40);
            this.panelMinute40.Location = new System.Drawing.Point(0, 282);
            this.panelMinute40.Name = "panelMinute40";
            this.panelMinute40.Size = new System.Drawing.Size(28, 28);
            this.panelMinute40.TabIndex = 65;
            this.panelMinute40.Visible = false;
            // 
            // labelMinute40
            // 
            this.labelMinute40.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute40.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute40.Location = new System.Drawing.Point(3, 5);
            this.labelMinute40.Name = "labelMinute40";
            this.labelMinute40.Size = new System.Drawing.Size(22, 14);
            this.labelMinute40.TabIndex = 26;
            this.labelMinute40.Text = "40";
            this.labelMinute40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute40.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute40.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute40.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute45
            // 
            this.panelMinute45.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute45.Controls.Add(this.labelMinute45);
            this.panelMinute45.Location = new System.Drawing.Point(0, 244);
            this.panelMinute45.Name = "panelMinute45";
            this.panelMinute45.Size = new System.Drawing.Size(28, 28);
            this.panelMinute45.TabIndex = 66;
            this.panelMinute45.Visible = false;
            // 
            // labelMinute45
            // 
            this.labelMinute45.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute45.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute45.Location = new System.Drawing.Point(3, 5);
            this.labelMinute45.Name = "labelMinute45";
            this.labelMinute45.Size = new System.Drawing.Size(22, 14);
            this.labelMinute45.TabIndex = 26;
            this.labelMinute45.Text = "45";
            this.labelMinute45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute45.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute45.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute45.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute50
            // 
            this.panelMinute50.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute50.Controls.Add(this.labelMinute50);
            this.panelMinute50.Location = new System.Drawing.Point(0, 201);
            this.panelMinute50.Name = "panelMinute50";
            this.panelMinute50.Size = new System.Drawing.Size(28, 28);
            this.panelMinute50.TabIndex = 67;
            this.panelMinute50.Visible = false;
            // 
            // labelMinute50
            // 
            this.labelMinute50.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute50.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute50.Location = new System.Drawing.Point(3, 5);
            this.labelMinute50.Name = "labelMinute50";
            this.labelMinute50.Size = new System.Drawing.Size(22, 14);
            this.labelMinute50.TabIndex = 26;
            this.labelMinute50.Text = "50";
            this.labelMinute50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute50.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute50.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute50.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // panelMinute55
            // 
            this.panelMinute55.BackColor = System.Drawing.Color.FromArgb(90, 90, 95);
            this.panelMinute55.Controls.Add(this.labelMinute55);
            this.panelMinute55.Location = new System.Drawing.Point(0, 161);
            this.panelMinute55.Name = "panelMinute55";
            this.panelMinute55.Size = new System.Drawing.Size(28, 28);
            this.panelMinute55.TabIndex = 68;
            this.panelMinute55.Visible = false;
            // 
            // labelMinute55
            // 
            this.labelMinute55.BackColor = System.Drawing.Color.Transparent;
            this.labelMinute55.ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.labelMinute55.Location = new System.Drawing.Point(3, 5);
            this.labelMinute55.Name = "labelMinute55";
            this.labelMinute55.Size = new System.Drawing.Size(22, 14);
            this.labelMinute55.TabIndex = 26;
            this.labelMinute55.Text = "55";
            this.labelMinute55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMinute55.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelMinute55.MouseEnter += new System.EventHandler(this.labelHour_MouseEnter);
            this.labelMinute55.MouseLeave += new System.EventHandler(this.labelHour_MouseLeave);
            // 
            // DialogTimePicker
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(80, 80, 85);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 400);
            this.Controls.Add(this.panelMinute55);
            this.Controls.Add(this.panelMinute50);
            this.Controls.Add(this.panelMinute45);
            this.Controls.Add(this.panelMinute40);
            this.Controls.Add(this.panelMinute35);
            this.Controls.Add(this.panelMinute30);
            this.Controls.Add(this.panelMinute25);
            this.Controls.Add(this.panelMinute20);
            this.Controls.Add(this.panelMinute15);
            this.Controls.Add(this.panelMinute10);
            this.Controls.Add(this.panelMinute5);
            this.Controls.Add(this.panelMinute0);
            this.Controls.Add(this.panelHour23);
            this.Controls.Add(this.panelHour22);
            this.Controls.Add(this.panelHour21);
            this.Controls.Add(this.panelHour18);
            this.Controls.Add(this.panelHour19);
            this.Controls.Add(this.panelHour20);
            this.Controls.Add(this.panelHour17);
            this.Controls.Add(this.panelHour16);
            this.Controls.Add(this.panelHour15);
            this.Controls.Add(this.panelHour14);
            this.Controls.Add(this.panelHour12);
            this.Controls.Add(this.panelHour8);
            this.Controls.Add(this.panelHour7);
            this.Controls.Add(this.panelHour10);
            this.Controls.Add(this.panelHour9);
            this.Controls.Add(this.panelHour11);
            this.Controls.Add(this.panelHour6);
            this.Controls.Add(this.panelHour5);
            this.Controls.Add(this.panelHour4);
            this.Controls.Add(this.panelHour2);
            this.Controls.Add(this.panelHour3);
            this.Controls.Add(this.panelHour1);
            this.Controls.Add(this.panelHour0);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelHour13);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogTimePicker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DialogTimePicker";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DialogTimePicker_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelHour0.ResumeLayout(false);
            this.panelHour1.ResumeLayout(false);
            this.panelHour3.ResumeLayout(false);
            this.panelHour2.ResumeLayout(false);
            this.panelHour4.ResumeLayout(false);
            this.panelHour5.ResumeLayout(false);
            this.panelHour6.ResumeLayout(false);
            this.panelHour11.ResumeLayout(false);
            this.panelHour9.ResumeLayout(false);
            this.panelHour10.ResumeLayout(false);
            this.panelHour7.ResumeLayout(false);
            this.panelHour8.ResumeLayout(false);
            this.panelHour12.ResumeLayout(false);
            this.panelHour13.ResumeLayout(false);
            this.panelHour14.ResumeLayout(false);
            this.panelHour15.ResumeLayout(false);
            this.panelHour16.ResumeLayout(false);
            this.panelHour17.ResumeLayout(false);
            this.panelHour20.ResumeLayout(false);
            this.panelHour19.ResumeLayout(false);
            this.panelHour18.ResumeLayout(false);
            this.panelHour21.ResumeLayout(false);
            this.panelHour22.ResumeLayout(false);
            this.panelHour23.ResumeLayout(false);
            this.panelMinute0.ResumeLayout(false);
            this.panelMinute5.ResumeLayout(false);
            this.panelMinute10.ResumeLayout(false);
            this.panelMinute15.ResumeLayout(false);
            this.panelMinute20.ResumeLayout(false);
            this.panelMinute25.ResumeLayout(false);
            this.panelMinute30.ResumeLayout(false);
            this.panelMinute35.ResumeLayout(false);
            this.panelMinute40.ResumeLayout(false);
            this.panelMinute45.ResumeLayout(false);
            this.panelMinute50.ResumeLayout(false);
            this.panelMinute55.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
