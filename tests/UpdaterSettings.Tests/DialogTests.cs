/*
 * Opens a sample document in MainForm and opens each settings dialog through its menu item. The
 * tests check that OK without edits leaves the section unchanged, that Cancel drops edits and that
 * OK stores them. Unchanged is judged by comparing the section's ToString before and after, so
 * these checks only see fields that ToString includes. One test also runs a local HTTP server to
 * check the self-update location button, and the notification test checks the skin indicator.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UpdaterSettings.Tests
{
    /// <summary>
    /// The three dialogs, opened from the main window as a user opens them.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void UpdaterDialogOkKeepsEveryFieldAndCancelDropsEdits()
        {
            using (MainForm form = Ui.Open(new Sample().FileName))
            {
                // The section object is read once and kept. The menu handlers copy into that same
                // object, so later asserts see the dialog's writes without reading _document
                // again.
                UpdaterSettings updater = Ui.Get<Document>(form, "_document").Updater;
                string before = updater.ToString();
                Action open = delegate { Ui.Menu(form, "updaterMenuItem"); };

                // OK with no edits must carry every field through the dialog unchanged.
                Ui.WithDialog<UpdaterForm>(open, dialog => Ui.Click(dialog, "okButton"));
                Assert.Equal(before, updater.ToString());

                // An edit followed by Cancel must not reach the document.
                Ui.WithDialog<UpdaterForm>(open, dialog =>
                {
                    Ui.Get<TextBox>(dialog, "iconTextBox").Text = "other.ico";
                    Ui.Click(dialog, "cancelButton");
                });
                Assert.Equal(before, updater.ToString());

                // Only OK copies edited values back, here the icon name and the run mode.
                Ui.WithDialog<UpdaterForm>(open, dialog =>
                {
                    Ui.Get<TextBox>(dialog, "iconTextBox").Text = "other.ico";
                    Ui.Get<ComboBox>(dialog, "runModeComboBox").SelectedItem = RunMode.Hidden;
                    Ui.Click(dialog, "okButton");
                });
                Assert.Equal("other.ico", updater.Icon);
                Assert.Equal(RunMode.Hidden, updater.RunMode);
            }
        }

        [Fact]
        public void SelfUpdateCheckAcceptsA200AndAnEditResetsIt()
        {
            // Listening on port 0 lets the system pick a free port. It is read and released so
            // HttpListener can take it below.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();

            HttpListener server = new HttpListener();
            server.Prefixes.Add(root);
            server.Start();
            // Answers 200 only for /self.xml and 404 for any other path, giving the dialog one
            // location that exists and one that does not.
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = server.GetContext();
                        context.Response.StatusCode = context.Request.Url.AbsolutePath == "/self.xml" ? 200 : 404;
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // the server was stopped
                }
            });
            // A background thread does not keep the test process alive while the loop is still
            // blocked in GetContext.
            thread.IsBackground = true;
            thread.Start();

            try
            {
                SameResources.Install();
                using (MainForm form = Ui.Open(new Sample().FileName))
                {
                    Ui.WithDialog<UpdaterForm>(delegate { Ui.Menu(form, "updaterMenuItem"); }, dialog =>
                    {
                        TextBox location = Ui.Get<TextBox>(dialog, "selfUpdateTextBox");
                        Button check = Ui.Get<Button>(dialog, "selfUpdateButton");

                        location.Text = root + "self.xml";
                        check.PerformClick();
                        // Assert.Same compares references, so the button must hold the very image
                        // object returned by Properties.Resources.
                        Assert.Same(Properties.Resources.pngAccept, check.Image);

                        location.Text = root + "missing.xml";
                        // Changing the text alone, without a click, is expected to reset the
                        // indicator to the question mark.
                        Assert.Same(Properties.Resources.pngQuestionmark, check.Image);
                        // After a check against this path, which the server answers with 404, the
                        // exclamation image is expected.
                        check.PerformClick();
                        Assert.Same(Properties.Resources.pngExclamation, check.Image);
                        Ui.Click(dialog, "cancelButton");
                    });
                }
            }
            finally
            {
                // Stopping the listener makes the waiting GetContext throw, which ends the server
                // thread's loop.
                server.Stop();
            }
        }

        [Fact]
        public void ConnectionDialogOkKeepsEveryFieldAndCancelDropsEdits()
        {
            using (MainForm form = Ui.Open(new Sample().FileName))
            {
                ConnectionSettings connection = Ui.Get<Document>(form, "_document").Connection;
                string before = connection.ToString();
                Action open = delegate { Ui.Menu(form, "connectionMenuItem"); };

                Ui.WithDialog<ConnectionForm>(open, dialog => Ui.Click(dialog, "okButton"));
                Assert.Equal(before, connection.ToString());

                Ui.WithDialog<ConnectionForm>(open, dialog =>
                {
                    Ui.Get<CheckBox>(dialog, "acceptCertificatesCheckBox").Checked = true;
                    Ui.Click(dialog, "cancelButton");
                });
                Assert.Equal(before, connection.ToString());

                Ui.WithDialog<ConnectionForm>(open, dialog =>
                {
                    Ui.Get<CheckBox>(dialog, "acceptCertificatesCheckBox").Checked = true;
                    // A check box and a password text box are both changed, so the OK copy is seen
                    // for two kinds of field.
                    Ui.Get<TextBox>(dialog, "ftpPasswordTextBox").Text = "secret";
                    Ui.Click(dialog, "okButton");
                });
                Assert.True(connection.AcceptCertificates);
                Assert.Equal("secret", connection.FtpPassword);
            }
        }

        [Fact]
        public void NotificationDialogChecksTheSkinOkKeepsEveryFieldAndCancelDropsEdits()
        {
            SameResources.Install();
            using (MainForm form = Ui.Open(new Sample().FileName))
            {
                NotificationSettings notification = Ui.Get<Document>(form, "_document").Notification;
                string before = notification.ToString();
                Action open = delegate { Ui.Menu(form, "notificationMenuItem"); };

                // The sample's skin is expected to pass the check as soon as the dialog opens,
                // before anything is edited.
                Ui.WithDialog<NotificationForm>(open, dialog =>
                {
                    PictureBox check = Ui.Get<PictureBox>(dialog, "skinPictureBox");
                    Assert.Same(Properties.Resources.pngAccept, check.Image);
                    Ui.Click(dialog, "okButton");
                });
                Assert.Equal(before, notification.ToString());

                Ui.WithDialog<NotificationForm>(open, dialog =>
                {
                    // An ini file given as the skin is expected to get the exclamation image and
                    // leave the editor without a skin. A bitmap name that does not exist is
                    // expected to get the exclamation image too.
                    Ui.Get<TextBox>(dialog, "skinTextBox").Text = "desc.ini";
                    Assert.Same(Properties.Resources.pngExclamation, Ui.Get<PictureBox>(dialog, "skinPictureBox").Image);
                    Assert.Null(Ui.Get<NotifyEditor>(dialog, "notifyEditor").Skin);
                    Ui.Get<TextBox>(dialog, "skinTextBox").Text = "missing.bmp";
                    Assert.Same(Properties.Resources.pngExclamation, Ui.Get<PictureBox>(dialog, "skinPictureBox").Image);
                    Ui.Click(dialog, "cancelButton");
                });
                Assert.Equal(before, notification.ToString());

                Ui.WithDialog<NotificationForm>(open, dialog =>
                {
                    // Values are set on the controls directly, and OK is expected to copy them
                    // into ShowTime and SpeedFadeIn.
                    Ui.Get<NumericUpDown>(dialog, "showTimeUpDown").Value = 40;
                    Ui.Get<TrackBar>(dialog, "speedFadeInTrackBar").Value = 100;
                    Ui.Click(dialog, "okButton");
                });
                Assert.Equal(40, notification.ShowTime);
                Assert.Equal(100, notification.SpeedFadeIn);
            }
        }
    }
}
