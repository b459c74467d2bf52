/*
 * Checks that Document reads every section of a description file, writes it back unchanged through
 * SaveAs, and falls back to defaults on bad input. Each test writes a fresh Sample file to its own
 * temporary folder, opens it with the Document constructor, and asserts on the parsed values or on
 * the saved text.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace UpdaterSettings.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void OpenReadsEverySection()
        {
            Document document = new Document(new Sample().FileName);

            Assert.Equal(RunMode.VerySilent, document.Updater.RunMode);
            Assert.Equal("1.2", document.Updater.LanguagePackVersion);
            Assert.True(document.Updater.CustomNotifications);
            Assert.Equal(Color.FromArgb(0x11, 0x22, 0x33).ToArgb(), document.Updater.LinkColorLink.ToArgb());
            Assert.Equal("app.ico", document.Updater.Icon);
            Assert.Equal(7000, document.UpdateInfo.ServerTimeout);
            Assert.Equal("C:\\Demo", document.Application.Location);
            Assert.True(document.Connection.CheckConnection);
            Assert.Equal("hp", document.Connection.HttpPassword);
            Assert.Equal(new Rectangle(180, 5, 15, 15), document.Notification.CloseRect);
            Assert.Equal("bold italic", document.Notification.TitleFontStyle);
            Assert.Equal(230, document.Notification.Transparency);
            Assert.Equal("%home%", document.Constants.Constants[1].Name);
            // The PROXY section has no property check here, so this only confirms its http line
            // reaches the document's text with CRLF endings.
            Assert.Contains("http=proxy1:8080;proxy2:8080\r\n", document.ToString());
        }

        [Fact]
        public void SaveAsWritesEverySectionBackAsItWasRead()
        {
            Sample sample = new Sample();
            Document document = new Document(sample.FileName);
            string copy = Path.Combine(sample.Folder, "copy.ini");

            document.SaveAs(copy);

            Assert.Equal(copy, document.FileName);
            // A whole-text comparison means key order, lower-case values and the blank line after
            // each section must all match Sample.Text exactly.
            Assert.Equal(Sample.Text, File.ReadAllText(copy));
        }

        [Fact]
        public void ATimeoutThatIsNotANumberReadsAs5000()
        {
            // "soon" does not parse as a number, so the expected fallback is 5000 rather than
            // 7000.
            Document document = new Document(new Sample(Sample.Text.Replace("servertimeout=7000", "servertimeout=soon")).FileName);

            Assert.Equal(5000, document.UpdateInfo.ServerTimeout);
        }

        [Fact]
        public void ConstantNamesComeBackWrappedInPercent()
        {
            // The file key is written without percent signs, so this checks that reading adds
            // them.
            Document document = new Document(new Sample(Sample.Text.Replace("%java%=", "java=")).FileName);

            Assert.Equal("%java%", document.Constants.Constants[0].Name);
            Assert.Equal("C:\\Java", document.Constants.Constants[0].Value);
        }

        [Fact]
        public void BrokenLinesDuplicateKeysAndMissingSectionsStillLoad()
        {
            // The text mixes a line without '=', an unclosed [APPLICATION header, a repeated key
            // and a repeated section, all of which IniFile's parser settings accept.
            string text = "garbage without equals\r\n[APPLICATION\r\n[CONSTANTS]\r\n%a%=1\r\n%a%=2\r\n[CONSTANTS]\r\n%b%=3\r\n";

            Document document = new Document(new Sample(text).FileName);

            Assert.Equal("", document.Application.Name);
            Assert.Equal(RunMode.Full, document.Updater.RunMode);
            // Two constants are expected: %a% keeps its first value, 1, and %b% from the repeated
            // section follows it.
            Assert.Equal(2, document.Constants.Constants.Count);
            Assert.Equal("1", document.Constants.Constants[0].Value);
            Assert.Equal("%b%", document.Constants.Constants[1].Name);
        }
    }
}
