/*
 * Checks how SettingsHelper turns run modes, colours, rectangles and fonts into text and back.
 * Each test covers a round trip and the fallback that empty or bad text produces.
 */
using System.Drawing;
using Xunit;

namespace UpdaterSettings.Tests
{
    public class SettingsHelperTests
    {
        [Fact]
        public void RunModesReadInAnyCaseAndAnythingElseIsFull()
        {
            // Matching ignores case, and empty or unknown text falls back to Full instead of
            // failing.
            Assert.Equal(RunMode.Silent, SettingsHelper.RunModeFromString("SILENT"));
            Assert.Equal(RunMode.VerySilent, SettingsHelper.RunModeFromString("verysilent"));
            Assert.Equal(RunMode.Hidden, SettingsHelper.RunModeFromString("Hidden"));
            Assert.Equal(RunMode.Full, SettingsHelper.RunModeFromString(""));
            Assert.Equal(RunMode.Full, SettingsHelper.RunModeFromString("loud"));
        }

        [Fact]
        public void ColoursReadBackAndBadTextIsEmpty()
        {
            Color color = Color.FromArgb(0xAF, 0xAF, 0xFF);

            // A colour is written as # followed by two upper-case hex digits each for red, green
            // and blue, so 0xAF, 0xAF, 0xFF gives #AFAFFF.
            Assert.Equal("#AFAFFF", SettingsHelper.ColorToText(color));
            Assert.Equal(color.ToArgb(), SettingsHelper.ColorFromText(SettingsHelper.ColorToText(color)).ToArgb());
            Assert.Equal(Color.Empty, SettingsHelper.ColorFromText(""));
            Assert.Equal(Color.Empty, SettingsHelper.ColorFromText("not a colour"));
            // Color.Empty written out and read back stays empty, just like empty or unparsable
            // text.
            Assert.Equal(Color.Empty, SettingsHelper.ColorFromText(SettingsHelper.ColorToText(Color.Empty)));
        }

        [Fact]
        public void RectanglesReadBackAndHalfTypedTextIsEmpty()
        {
            Rectangle rectangle = new Rectangle(10, 10, 40, 30);

            Assert.Equal("10,10,40,30", SettingsHelper.RectangleToText(rectangle));
            Assert.Equal(rectangle, SettingsHelper.RectangleFromText("10,10,40,30"));
            // The text must hold four integers, and a missing or non-numeric part gives
            // Rectangle.Empty.
            Assert.Equal(Rectangle.Empty, SettingsHelper.RectangleFromText("10,10,"));
            Assert.Equal(Rectangle.Empty, SettingsHelper.RectangleFromText("a,b,c,d"));
            Assert.Equal(Rectangle.Empty, SettingsHelper.RectangleFromText(""));
        }

        [Fact]
        public void FontsTakeTheirStyleFromKeywordsAndWriteThemInOrder()
        {
            Font font = SettingsHelper.FontFromText(Sample.FontFace, 12, "italic bold");
            Font regular = SettingsHelper.FontFromText(Sample.FontFace, 9, "");

            // Style keywords combine in any order, so "italic bold" gives Bold|Italic, but they
            // are written back as "bold italic".
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, font.Style);
            Assert.Equal(12, font.SizeInPoints);
            Assert.Equal("bold italic", SettingsHelper.FontStyleToText(font));
            // The expected text is built from font.Name, not from the requested face, so it
            // matches the family the font actually received.
            Assert.Equal(font.Name + ", 12pt, bold italic", SettingsHelper.FontToText(font));
            Assert.Equal(FontStyle.Regular, regular.Style);
            // A regular font leaves out the style part entirely.
            Assert.Equal(regular.Name + ", 9pt", SettingsHelper.FontToText(regular));
        }
    }
}
