/*
 * Holds a rectangle as two corner points, a fixed start and a movable end, so a drag can stretch
 * it in any direction.
 */
using System.Drawing;

namespace UpdaterSettings
{
    /// <summary>
    /// Makeshift struct to hold a selected area.
    /// </summary>
    class Selection
    {
        #region Members
        Point _startPoint;
        Point _endPoint;
        #endregion

        #region Construction
        /// <summary>
        /// A single point gives an empty selection that moving EndPoint then widens.
        /// </summary>
        public Selection(Point point)
        {
            _startPoint = point;
            _endPoint   = point;
        }

        /// <summary>
        /// The end point is the far corner, X + Width and Y + Height, so ToRectangle gives back the
        /// same rectangle when its sizes are not negative.
        /// </summary>
        public Selection(Rectangle rectangle)
        {
            _startPoint = new Point(rectangle.X, rectangle.Y);
            _endPoint   = new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height);
        }
        #endregion

        #region Properties
        public Point StartPoint
        {
            get { return _startPoint; }
        }

        public Point EndPoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Orders each axis on its own, so width and height are never negative. For example, start
        /// (50,40) and end (10,90) give x 10, width 40, y 40, height 50.
        /// </summary>
        public Rectangle ToRectangle()
        {
            int x, y, width, height;

            if (_startPoint.X < _endPoint.X)
            {
                x     = _startPoint.X;
                width = _endPoint.X - _startPoint.X;
            }
            else
            {
                x     = _endPoint.X;
                width = _startPoint.X - _endPoint.X;
            }

            if (_startPoint.Y < _endPoint.Y)
            {
                y      = _startPoint.Y;
                height = _endPoint.Y - _startPoint.Y;
            }
            else
            {
                y      = _endPoint.Y;
                height = _startPoint.Y - _endPoint.Y;
            }

            return new Rectangle(x, y, width, height);                       
        }
        #endregion
    }
}
