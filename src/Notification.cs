/*
 * Shows a borderless, top-most popup whose size and background come from a skin bitmap, then fades
 * it in, holds it and fades it out. Two timers drive it: fadeTimer moves _currentTransparency one
 * speed step per tick in the direction set by _fadeMode, and when a fade in reaches its target it
 * starts showTimer, whose countdown ends by calling FadeOut. Hovering pauses the countdown, and
 * clicking inside CloseRect fades out early. The constructor loads the skin, and setting Skin
 * reloads it. Text, rectangles and font are set through the properties before FadeIn is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace UpdaterSettings
{
    /// <summary>
    /// This is the form which will fade in and out.
    /// </summary>
    internal class Notification : Form
    {
        #region Enums
        /// <summary>
        /// Direction the next fadeTimer tick moves _currentTransparency; FadeIn and FadeOut set it
        /// before starting the timer.
        /// </summary>
        internal enum FadeMode
        {
            In,
            Out,
        }
        #endregion

        #region Members
        private const int FADE_MIN = 0;
        private const int FADE_MAX = 255;

        internal const string FONTSTYLE_BOLD      = "bold";
        internal const string FONTSTYLE_ITALIC    = "italic";
        internal const string FONTSTYLE_UNDERLINE = "underline";
        internal const string FONTSTYLE_STRIKEOUT = "strikeout";

        private System.Windows.Forms.Timer fadeTimer;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer showTimer;
        private Image _skinImage;
        private string _skin;
        private Color _titleColor;
        private Rectangle _titleRect;
        private Rectangle _descriptionRect;
        private Rectangle _closeRect;
        private Font _titleFont;
        private int _speedFadeIn;
        private int _speedFadeOut;
        private int _showTime;
        private int _transparency;
        private Color _transparentColor;
        private string _title;
        private string _description;
        /// <summary>
        /// Current fade level, held between FADE_MIN and _transparency. It carries over when the
        /// direction changes, so a fade out begun mid fade in starts from the level already
        /// reached.
        /// </summary>
        private int _currentTransparency;
        /// <summary>
        /// showTimer ticks left. It is reset to _showTime only when a fade in completes, so a hover
        /// pause resumes the countdown rather than restarting it.
        /// </summary>
        private int _showTimeRemaining;
        private FadeMode _fadeMode;
        /// <summary>
        /// Primary working-area size, read once in the constructor; Initialize places the skin so
        /// its right and bottom edges meet these values.
        /// </summary>
        private int _desktopWidth;
        private int _desktopHeight;
        #endregion

        #region Construction
        public Notification(string skinFile)
        {
            InitializeComponent();

            _skin                 = skinFile;
            // FADE_MAX is full opacity, the highest level a fade in reaches unless Transparency is
            // set lower.
            _transparency         = FADE_MAX;
            _currentTransparency  = FADE_MIN;
            // Counted in showTimer ticks, not seconds. InitializeComponent leaves the timers at
            // the Windows Forms default of 100 ms, so 30 ticks are about three seconds.
            _showTime             = 30;
            _fadeMode             = FadeMode.In;
            _speedFadeIn          = 10;
            _speedFadeOut         = 10;
            // Magenta; each fade tick assigns it to TransparencyKey, so skin pixels of exactly
            // this color are see-through.
            _transparentColor     = Color.FromArgb(0xFF, 0x00, 0xFF);
            _titleColor           = Color.FromArgb(0xFF, 0xFF, 0xFF);
            _titleRect            = new Rectangle(0, 0, 0, 0);
            _descriptionRect      = new Rectangle(0, 0, 0, 0);
            _closeRect            = new Rectangle(0, 0, 0, 0);
            _title                = "";
            _description          = "";

            TopMost               = true;
            ShowInTaskbar         = false;
            _desktopWidth         = Screen.PrimaryScreen.WorkingArea.Width;
            _desktopHeight        = Screen.PrimaryScreen.WorkingArea.Height;
            FormBorderStyle       = FormBorderStyle.None;
            DoubleBuffered        = true;
            AutoValidate          = AutoValidate.Disable;
            StartPosition         = FormStartPosition.Manual;

            // load the image
            Initialize();
        }

        #endregion

        #region Properties
        public string Skin
        {
            get { return _skin; }
            // Assigning a skin reloads the bitmap at once through Initialize, which on success
            // resizes and moves the form and sets Opacity back to zero.
            set { _skin = value; Initialize(); }
        }

        public Color TitleColor
        {
            get { return _titleColor; }
            set { _titleColor = value; }
        }

        public Rectangle TitleRect
        {
            get { return _titleRect; }
            set { _titleRect = value; }
        }

        public Rectangle DescriptionRect
        {
            get { return _descriptionRect; }
            set { _descriptionRect = value; }
        }

        public Rectangle CloseRect
        {
            get { return _closeRect; }
            set { _closeRect = value; }
        }

        /// <summary>
        /// There is no default font, and Notification_Paint draws both strings with it, so assign
        /// it before the form first paints.
        /// </summary>
        public Font TitleFont
        {
            get { return _titleFont; }
            set { _titleFont = value; }
        }

        public int SpeedFadeIn
        {
            get { return _speedFadeIn; }
            set { _speedFadeIn = value; }
        }

        public int SpeedFadeOut
        {
            get { return _speedFadeOut; }
            set { _speedFadeOut = value; }
        }

        public int ShowTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        public int Transparency
        {
            get { return _transparency; }
            // Any value outside 0..255 falls back to FADE_MAX (fully opaque) rather than to the
            // nearest bound. For example, -5 and 300 both become 255.
            set
            {
                _transparency = value;
                if (_transparency < FADE_MIN) _transparency = FADE_MAX;
                if (_transparency > FADE_MAX) _transparency = FADE_MAX;
            }
        }

        public Color TransparentColor
        {
            get { return _transparentColor; }
            set { _transparentColor = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion

        #region Fade
        public void FadeIn()
        {
            _fadeMode = FadeMode.In;
            fadeTimer.Start();
        }

        public void FadeOut()
        {
            _fadeMode = FadeMode.Out;
            fadeTimer.Start();
        }
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Releases both timers and the skin image.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                if (_skinImage != null) _skinImage.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fadeTimer = new System.Windows.Forms.Timer(this.components);
            this.showTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // fadeTimer
            // 
            this.fadeTimer.Tick += new System.EventHandler(this.fadeTimer_Tick);
            // 
            // showTimer
            // 
            this.showTimer.Tick += new System.EventHandler(this.showTimer_Tick);
            // 
            // Notification
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "Notification";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Notification_Paint);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handler
        protected void Initialize()
        {
            // The previous skin is released first, so its file and handle are not held.
            if (_skinImage != null)
            {
                BackgroundImage = null;
                _skinImage.Dispose();
            }

            try
            {
                _skinImage = new Bitmap(_skin);
            }
            catch(Exception)
            {
                // An unreadable file leaves no skin and keeps the old size and position;
                // fadeTimer_Tick then returns at once, so the form never appears.
                _skinImage = null;
                return;
            }

            Width           = _skinImage.Width;
            Height          = _skinImage.Height;
            // Example: a 1920x1040 area and a 300x120 skin give Left 1620 and Top 920.
            Left            = _desktopWidth  - _skinImage.Width;
            Top             = _desktopHeight - _skinImage.Height;
            BackgroundImage = _skinImage;
            Opacity         = 0.0;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // An empty default CloseRect contains no point, so clicks do nothing until it is set.
            // The switch to fade out starts from the current level.
            if (_closeRect.Contains(e.Location))
            {
                FadeOut();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_closeRect.Contains(e.Location)) Cursor = Cursors.Hand;
            else Cursor = Cursors.Default;
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // Pauses the countdown without changing _showTimeRemaining.
            showTimer.Stop();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Restarts the countdown only when no fade is running, so leaving during a fade in
            // does not start it early.
            if (!fadeTimer.Enabled) showTimer.Start();
        }

        /// <summary>
        /// Both strings are drawn with the title font, the title in TitleColor and the description
        /// in black.
        /// </summary>
        private void Notification_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // draw title
            using (Brush titleBrush = new SolidBrush(_titleColor))
            {
                g.DrawString(_title, _titleFont, titleBrush, _titleRect);
            }

            // draw description
            g.DrawString(_description, _titleFont, Brushes.Black, _descriptionRect);
        }

        private void showTimer_Tick(object sender, System.EventArgs e)
        {
            _showTimeRemaining--;
            // The fade out begins on the tick that takes the count below zero, so ShowTime 30
            // waits 31 ticks.
            if (_showTimeRemaining < 0)
            {
                showTimer.Stop();
                FadeOut();
            }
        }

        /// <summary>
        /// Handles the transparency levels and makes us fade in and out.
        /// </summary>
        private void fadeTimer_Tick(object sender, System.EventArgs e)
        {
            if (_skinImage == null) return;

            switch(_fadeMode)
            {
                case FadeMode.In:
                {
                    // Set on every fade-in tick; after a fade out has hidden the form, this shows
                    // it again.
                    Visible = true;

                    _currentTransparency += _speedFadeIn;

                    // With SpeedFadeIn 10 and Transparency 255 the levels run 10, 20 ... 250. On
                    // the 26th tick 260 is clamped to 255, which ends the fade and starts the
                    // countdown.
                    if (_currentTransparency > _transparency)
                    {
                        _currentTransparency = _transparency;
                        fadeTimer.Stop();
                        _showTimeRemaining = _showTime;
                        showTimer.Start();
                    }
                } break;

                case FadeMode.Out:
                {
                    _currentTransparency -= _speedFadeOut;
                    
                    // From 255 in steps of 10, the 26th tick reaches -5, which is clamped to
                    // FADE_MIN before the form is hidden and the timer stops.
                    if (_currentTransparency < FADE_MIN)
                    {
                        _currentTransparency = FADE_MIN;
                        Visible              = false;
                        fadeTimer.Stop();
                    }
                } break;
            }

            TransparencyKey = _transparentColor;
            // Integer math truncates to whole percent first: level 130 gives 13000 / 255 = 50, so
            // Opacity 0.50, and 255 gives exactly 1.0.
            Opacity         = _currentTransparency > FADE_MIN ? (100 * _currentTransparency / FADE_MAX) / 100.0 : 0.0;
        }
        #endregion
    }
}
