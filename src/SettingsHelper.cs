using System;
using System.Drawing;

namespace UpdaterSettings
{
    /// <summary>
    /// Converts settings values to and from the text used in description files.
    /// </summary>
    static class SettingsHelper
    {
        #region Methods
        /// <summary>
        /// Reads full, silent, verysilent and hidden in any case. Anything else gives Full.
        /// </summary>
        public static RunMode RunModeFromString(string text)
        {
            switch (text.ToLower())
            {
                case "silent":     return RunMode.Silent;
                case "verysilent": return RunMode.VerySilent;
                case "hidden":     return RunMode.Hidden;
                default:           return RunMode.Full;
            }
        }

        /// <summary>
        /// Writes a colour as #RRGGBB, for example #AFAFFF. An empty colour is written as "".
        /// </summary>
        public static string ColorToText(Color color)
        {
            return color.IsEmpty ? "" : String.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        /// <summary>
        /// Empty or unreadable text gives Color.Empty.
        /// </summary>
        public static Color ColorFromText(string text)
        {
            try
            {
                return ColorTranslator.FromHtml(text);
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }

        /// <summary>
        /// Writes a rectangle as x,y,width,height, for example 10,10,40,30.
        /// </summary>
        public static string RectangleToText(Rectangle rectangle)
        {
            return String.Format("{0},{1},{2},{3}", rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        /// <summary>
        /// Empty, half-typed or unreadable text gives an empty rectangle.
        /// </summary>
        public static Rectangle RectangleFromText(string text)
        {
            string[] parts = text.Split(',');
            int x, y, width, height;

            if (parts.Length == 4 && Int32.TryParse(parts[0], out x) && Int32.TryParse(parts[1], out y)
                && Int32.TryParse(parts[2], out width) && Int32.TryParse(parts[3], out height))
            {
                return new Rectangle(x, y, width, height);
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// A font of that face and size in points, with the style keywords found in the style text.
        /// </summary>
        public static Font FontFromText(string face, int size, string style)
        {
            FontStyle fontStyle = FontStyle.Regular;
            if (style.Contains(Notification.FONTSTYLE_BOLD))      fontStyle |= FontStyle.Bold;
            if (style.Contains(Notification.FONTSTYLE_ITALIC))    fontStyle |= FontStyle.Italic;
            if (style.Contains(Notification.FONTSTYLE_UNDERLINE)) fontStyle |= FontStyle.Underline;
            if (style.Contains(Notification.FONTSTYLE_STRIKEOUT)) fontStyle |= FontStyle.Strikeout;

            return new Font(face, size, fontStyle);
        }

        /// <summary>
        /// The style keywords of the font separated by spaces, or "" for a regular font.
        /// </summary>
        public static string FontStyleToText(Font font)
        {
            string text = "";
            if (font.Bold)      text += " " + Notification.FONTSTYLE_BOLD;
            if (font.Italic)    text += " " + Notification.FONTSTYLE_ITALIC;
            if (font.Underline) text += " " + Notification.FONTSTYLE_UNDERLINE;
            if (font.Strikeout) text += " " + Notification.FONTSTYLE_STRIKEOUT;
            return text.Trim();
        }

        /// <summary>
        /// A one-line description of the font, for example "Verdana, 12pt, bold".
        /// </summary>
        public static string FontToText(Font font)
        {
            string style = FontStyleToText(font);
            return String.Format("{0}, {1}pt", font.Name, font.SizeInPoints) + (style == "" ? "" : ", " + style);
        }
        #endregion
    }
}
