/*
 * Exercises the notification dialog reached from the main window's menu: picking rectangles by
 * dragging on the skin editor, the colour pipette, and the timed example popup. The helpers open
 * the dialog, paint a control into an offscreen 200 by 100 bitmap by calling its paint method
 * directly, and count matching pixels. Colours are compared through ToArgb because Color equality
 * also compares names, so Color.Red would not equal the same pixel read back from a bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace UpdaterSettings.Tests
{
    /// <summary>
    /// The skin preview and the example popup of the notification dialog, opened from the main window.
    /// </summary>
    public class PreviewTests
    {
        /// <summary>
        /// Opens the main form on the sample and hands the notification dialog from its menu to
        /// act; the main form is disposed afterwards.
        /// </summary>
        static void InNotificationDialog(Sample sample, Action<NotificationForm> act)
        {
            using (MainForm form = Ui.Open(sample.FileName))
            {
                Ui.WithDialog<NotificationForm>(delegate { Ui.Menu(form, "notificationMenuItem"); }, act);
            }
        }

        /// <summary>
        /// The bitmap starts white so that anything drawn stands out. OnPaint takes only the event
        /// args, while any other name is called as an event handler with a null sender.
        /// </summary>
        static Bitmap Paint(Control control, string method)
        {
            Bitmap bitmap = new Bitmap(200, 100);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                PaintEventArgs e = new PaintEventArgs(g, new Rectangle(0, 0, 200, 100));
                if (method == "OnPaint") Ui.Call(control, method, e);
                else Ui.Call(control, method, null, e);
            }
            return bitmap;
        }

        /// <summary>
        /// Counts the pixels in area for which match holds; area must lie inside the bitmap,
        /// because GetPixel throws for coordinates outside it.
        /// </summary>
        static int Count(Bitmap bitmap, Rectangle area, Func<Color, bool> match)
        {
            int count = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (match(bitmap.GetPixel(x, y))) count++;
            return count;
        }

        [Fact]
        public void ADragSelectsTheChosenRectangleAndTypedRectanglesAreDrawn()
        {
            Sample sample = new Sample();
            Document document = null;
            using (MainForm form = Ui.Open(sample.FileName))
            {
                document = Ui.Get<Document>(form, "_document");
                Ui.WithDialog<NotificationForm>(delegate { Ui.Menu(form, "notificationMenuItem"); }, dialog =>
                {
                    NotifyEditor editor = Ui.Get<NotifyEditor>(dialog, "notifyEditor");
                    TextBox description = Ui.Get<TextBox>(dialog, "descriptionRectTextBox");

                    // dragged from the bottom right to the top left
                    Ui.Click(dialog, "descriptionRectButton");
                    // Pressing at (50,40) and releasing at (10,20) gives left 10, top 20, width
                    // 50-10=40 and height 40-20=20.
                    Ui.Mouse(editor, "OnMouseDown", 50, 40);
                    Ui.Mouse(editor, "OnMouseMove", 30, 30);
                    Ui.Mouse(editor, "OnMouseMove", 10, 20);
                    Ui.Mouse(editor, "OnMouseUp", 10, 20);
                    Assert.Equal("10,20,40,20", description.Text);

                    // the selection ends with the drag
                    Ui.Mouse(editor, "OnMouseDown", 0, 0);
                    Ui.Mouse(editor, "OnMouseUp", 5, 5);
                    Assert.Equal("10,20,40,20", description.Text);

                    // A typed rectangle shows in the preview without pressing any button.
                    Ui.Get<TextBox>(dialog, "titleRectTextBox").Text = "60,5,30,10";
                    Bitmap preview = Paint(editor, "OnPaint");
                    // The corner of the title rectangle is red, the corner of the description
                    // rectangle is blue, and (30,70) lies on the green skin.
                    Assert.Equal(Color.Red.ToArgb(), preview.GetPixel(60, 5).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), preview.GetPixel(10, 20).ToArgb());
                    Assert.Equal(Sample.Green.ToArgb(), preview.GetPixel(30, 70).ToArgb());
                    // OK writes both rectangles into the document, which is checked after the form
                    // is gone.
                    Ui.Click(dialog, "okButton");
                });
            }

            Assert.Equal(new Rectangle(10, 20, 40, 20), document.Notification.DescriptionRect);
            Assert.Equal(new Rectangle(60, 5, 30, 10), document.Notification.TitleRect);
        }

        [Fact]
        public void ThePipettePicksTheSkinColourAndNothingOutsideTheSkin()
        {
            InNotificationDialog(new Sample(), dialog =>
            {
                NotifyEditor editor = Ui.Get<NotifyEditor>(dialog, "notifyEditor");
                PictureBox title = Ui.Get<PictureBox>(dialog, "titleColorWindow");
                PictureBox transparent = Ui.Get<PictureBox>(dialog, "transparentColorWindow");
                Color before = transparent.BackColor;

                Ui.Click(dialog, "titleColorPickButton");
                // With the pick button armed, a press copies the skin pixel under the cursor into
                // the swatch.
                Ui.Mouse(editor, "OnMouseDown", 30, 70);
                Assert.Equal(Sample.Green.ToArgb(), title.BackColor.ToArgb());

                Ui.Click(dialog, "transparentColorPickButton");
                // x=250 lies beyond the skin, so the swatch must keep its previous colour.
                Ui.Mouse(editor, "OnMouseDown", 250, 70);
                Assert.Equal(before, transparent.BackColor);
                Ui.Click(dialog, "cancelButton");
            });
        }

        [Fact]
        public void TheExampleShowsTheTitleColourForTheShowTimeAndCloses()
        {
            InNotificationDialog(new Sample(), dialog =>
            {
                Notification popup = Ui.Get<Notification>(dialog, "_notification");
                Ui.Get<NumericUpDown>(dialog, "showTimeUpDown").Value = 8;

                Ui.Click(dialog, "exampleButton");
                Assert.Equal(8, popup.ShowTime);
                Assert.True(Ui.WaitFor(() => popup.Visible, 3000));
                DateTime shown = DateTime.Now;
                // The popup sits in the bottom-right corner of the primary working area, as a
                // window 200 wide and 100 high.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Width - 200, popup.Left);
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Height - 100, popup.Top);

                Bitmap drawn = Paint(popup, "Notification_Paint");
                Func<Color, bool> red = c => c.R > 200 && c.G < 60 && c.B < 60;
                // Reddish pixels appear in the title rectangle and none in the description
                // rectangle, so only the title is drawn in the title colour.
                Assert.NotEqual(0, Count(drawn, popup.TitleRect, red));
                Assert.Equal(0, Count(drawn, popup.DescriptionRect, red));

                Assert.True(Ui.WaitFor(() => !popup.Visible, 5000));
                // A show time of 8 must keep the popup up for at least 800 ms.
                Assert.True(DateTime.Now - shown >= TimeSpan.FromMilliseconds(800));

                // a click in the close rectangle fades it out before the show time is over
                Ui.Get<NumericUpDown>(dialog, "showTimeUpDown").Value = 100;
                Ui.Click(dialog, "exampleButton");
                Assert.True(Ui.WaitFor(() => popup.Visible, 3000));
                // (185,10) lies near the top-right corner of the 200 by 100 popup, and the popup
                // must be gone within 2000 ms of the click.
                Ui.Mouse(popup, "OnMouseClick", 185, 10);
                Assert.True(Ui.WaitFor(() => !popup.Visible, 2000));
                Ui.Click(dialog, "cancelButton");
            });
        }
    }
}
