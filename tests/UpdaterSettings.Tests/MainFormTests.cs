/*
 * Drives the main settings window against a sample file. Each test opens the form on a file, reads
 * or edits its named controls and menu items, then checks the controls or the text written on
 * save. Saving happens while the form is alive, and the saved text is read only after the form is
 * disposed. Together the tests pin down the defaults, the untitled state and the exact INI-style
 * text of each section.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace UpdaterSettings.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheNamedFileOrTheDefaultsForANewName()
        {
            Sample sample = new Sample();
            using (MainForm form = Ui.Open(sample.FileName))
            {
                Assert.Equal("Demo", Ui.Get<TextBox>(form, "applicationNameTextBox").Text);
                Assert.Contains("desc.ini", form.Text);
                // Opening a file also makes its folder the process's current directory, so
                // relative paths resolve next to the document.
                Assert.Equal(Path.GetFullPath(sample.Folder), Directory.GetCurrentDirectory());
            }

            // A file name that does not exist yet starts from the defaults instead of failing to
            // load.
            string fresh = Path.Combine(sample.Folder, "fresh.ini");
            using (MainForm form = Ui.Open(fresh))
            {
                Assert.Equal("!to-do by setup application", Ui.Get<TextBox>(form, "applicationLocationTextBox").Text);
                Ui.Menu(form, "saveMenuItem");
            }
            // Saving the new file must write exactly what a default Document turns into text.
            Assert.Equal(new Document("").ToString(), File.ReadAllText(fresh));
        }

        [Fact]
        public void NewStartsAnUntitledDocument()
        {
            using (MainForm form = Ui.Open(new Sample().FileName))
            {
                Ui.Menu(form, "newMenuItem");

                Assert.Equal("", Ui.Get<TextBox>(form, "applicationNameTextBox").Text);
                // 5000 is the server timeout a new document starts with.
                Assert.Equal(5000, Ui.Get<NumericUpDown>(form, "serverTimeoutUpDown").Value);
                Assert.Equal("", Ui.Get<Document>(form, "_document").FileName);
                Assert.Contains("untitled", form.Text);
            }
        }

        [Fact]
        public void ApplicationSettingsEditedOnTheWindowAreSaved()
        {
            Sample sample = new Sample();
            using (MainForm form = Ui.Open(sample.FileName))
            {
                Ui.Get<TextBox>(form, "applicationNameTextBox").Text = "Renamed";
                Ui.Get<TextBox>(form, "applicationVersionTextBox").Text = "2.0";
                Ui.Get<TextBox>(form, "applicationLocationTextBox").Text = "D:\\App";
                Ui.Get<TextBox>(form, "applicationRootTextBox").Text = "http://127.0.0.1/r";
                Ui.Menu(form, "saveMenuItem");
            }

            // The keys come in the fixed order name, version, location, root, each ended by CRLF.
            Assert.Contains("[APPLICATION]\r\nname=Renamed\r\nversion=2.0\r\nlocation=D:\\App\r\nroot=http://127.0.0.1/r\r\n", sample.Saved());
        }

        [Fact]
        public void UpdateInfoEditedOnTheWindowIsSaved()
        {
            Sample sample = new Sample();
            using (MainForm form = Ui.Open(sample.FileName))
            {
                Ui.Get<TextBox>(form, "updateInfoUrlTextBox").Text = "http://127.0.0.1/u.xml";
                Ui.Get<TextBox>(form, "updateSelectorTextBox").Text = "s.xml";
                Ui.Get<NumericUpDown>(form, "serverTimeoutUpDown").Value = 9000;
                Ui.Menu(form, "saveMenuItem");
            }

            Assert.Contains("[UPDATEINFO]\r\nurl=http://127.0.0.1/u.xml\r\nupdateselector=s.xml\r\nservertimeout=9000\r\n", sample.Saved());
        }

        [Fact]
        public void ConstantsEditedOnTheWindowAreSavedWrappedAndEmptyNamesLeftOut()
        {
            Sample sample = new Sample();
            using (MainForm form = Ui.Open(sample.FileName))
            {
                DataGridView grid = Ui.Get<DataGridView>(form, "constantsGridView");
                Assert.Equal("%java%", grid.Rows[0].Cells[0].Value);

                // The grid shows names wrapped in percent signs, but a bare name typed here is
                // wrapped on save, and the row with an empty name is dropped.
                grid.Rows[0].Cells[0].Value = "jre";
                grid.Rows.Add("", "no name");
                grid.Rows.Add("tmp", "/tmp");
                Ui.Menu(form, "saveMenuItem");
            }

            // EndsWith means the constants section is written last and closed by a blank line,
            // with rows kept in grid order.
            Assert.EndsWith("[CONSTANTS]\r\n%jre%=C:\\Java\r\n%home%=C:\\Home\r\n%tmp%=/tmp\r\n\r\n", sample.Saved());
        }
    }
}
