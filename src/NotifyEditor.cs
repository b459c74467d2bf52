/*
 * Shows a skin image at its own size with the title (red), description (blue) and close (green)
 * rectangles outlined on it, and lets the user redraw one of them by dragging or read a pixel
 * colour by clicking. A press starts a rubber band only while SelectedObject is not None, each
 * move stretches and repaints it, and the release stores it in the chosen rectangle, sets
 * SelectedObject back to None and raises SelectionComplete. After PickColor, the next press reads
 * a colour instead of starting a drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UpdaterSettings
{
    /// <summary>
    /// The rectangle that the next drag on the preview selects.
    /// </summary>
    public enum SelectedObject
    {
        None,
        Title,
        Description,
        Close
    }

    /// <summary>
    /// Preview of a notification skin with its title, description and close rectangles. The
    /// rectangles can be selected by dragging, and a colour can be picked from the skin.
    /// </summary>
    public class NotifyEditor : UserControl
    {
        #region Delegates
        public delegate void OnSelectionComplete();
        public delegate void OnColorPickComplete(Color color);

        public event OnSelectionComplete SelectionComplete;
        public event OnColorPickComplete ColorPickComplete;
        #endregion

        #region Members
        private Image _skin;
        private Selection _titleSelection;
        private Selection _descriptionSelection;
        private Selection _closeSelection;
        /// <summary>
        /// The rubber band while the mouse is dragged, null otherwise.
        /// </summary>
        private Selection _selection;
        /// <summary>
        /// None makes drags do nothing; each completed drag resets it to None, so a caller must set
        /// it again before every drag.
        /// </summary>
        private SelectedObject _selectedObject;
        /// <summary>
        /// Set by PickColor and cleared by the very next mouse press, whether or not a colour is
        /// read; while set it takes precedence over starting a selection.
        /// </summary>
        private bool _pickColor;
        #endregion

        #region Construction
        public NotifyEditor()
        {
            // Starting with empty rectangles keeps the getters and OnPaint from ever meeting a
            // null Selection.
            _titleSelection       = new Selection(Rectangle.Empty);
            _descriptionSelection = new Selection(Rectangle.Empty);
            _closeSelection       = new Selection(Rectangle.Empty);
            _selectedObject       = SelectedObject.None;
        }
        #endregion

        #region Properties
        public Image Skin
        {
            get { return _skin; }
            set { _skin = value; Invalidate(); }
        }

        public Rectangle TitleRect
        {
            get { return _titleSelection.ToRectangle(); }
            // The whole Selection is replaced rather than changed, so an ongoing rubber band in
            // _selection is never the same object as a stored rectangle.
            set { _titleSelection = new Selection(value); Invalidate(); }
        }

        public Rectangle DescriptionRect
        {
            get { return _descriptionSelection.ToRectangle(); }
            set { _descriptionSelection = new Selection(value); Invalidate(); }
        }

        public Rectangle CloseRect
        {
            get { return _closeSelection.ToRectangle(); }
            set { _closeSelection = new Selection(value); Invalidate(); }
        }

        /// <summary>
        /// While this is not None, the next drag selects that rectangle.
        /// </summary>
        public SelectedObject SelectedObject
        {
            get { return _selectedObject; }
            set { _selectedObject = value; Invalidate(); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The next click reads the colour of the skin pixel under it.
        /// </summary>
        public void PickColor()
        {
            _pickColor = true;
        }
        #endregion

        #region Event Handler
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The skin is drawn unscaled at the top-left corner, so mouse coordinates equal pixel
            // coordinates, which the GetPixel call in OnMouseDown relies on.
            if (_skin != null) e.Graphics.DrawImage(_skin, 0, 0, _skin.Width, _skin.Height);

            e.Graphics.DrawRectangle(Pens.Red, TitleRect);
            e.Graphics.DrawRectangle(Pens.Blue, DescriptionRect);
            e.Graphics.DrawRectangle(Pens.Green, CloseRect);
            if (_selection != null) e.Graphics.DrawRectangle(Pens.Black, _selection.ToRectangle());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (_pickColor)
            {
                // A click outside the skin, or with no skin, picks nothing.
                _pickColor = false;
                Bitmap bitmap = _skin as Bitmap;
                // With the 200 by 100 sample skin, a click at (30, 70) reads that pixel, while a
                // click at (250, 10) or a non-Bitmap skin reads nothing and raises no event.
                if (bitmap != null && e.X < bitmap.Width && e.Y < bitmap.Height && ColorPickComplete != null)
                {
                    ColorPickComplete(bitmap.GetPixel(e.X, e.Y));
                }
            }
            else if (_selectedObject != SelectedObject.None)
            {
                // From here until the mouse is released, _selection is not null, which is what
                // OnMouseMove and OnMouseUp check.
                _selection = new Selection(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_selection != null)
            {
                _selection.EndPoint = e.Location;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (_selection == null) return;

            Rectangle rectangle = _selection.ToRectangle();
            // Cleared before the rectangle is stored, so the repaint that the setter asks for no
            // longer draws the black band.
            _selection = null;
            // If SelectedObject was set to None during the drag, no case matches and the rectangle
            // is dropped, but SelectionComplete is still raised.
            switch (_selectedObject)
            {
                case SelectedObject.Title:       TitleRect       = rectangle; break;
                case SelectedObject.Description: DescriptionRect = rectangle; break;
                case SelectedObject.Close:       CloseRect       = rectangle; break;
            }
            // Set through the property so the control repaints.
            SelectedObject = SelectedObject.None;

            if (SelectionComplete != null) SelectionComplete();
        }
        #endregion
    }
}
