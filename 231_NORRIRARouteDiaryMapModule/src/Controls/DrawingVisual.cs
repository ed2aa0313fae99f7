using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace NORRIRA.RouteDiary.MapModule.Controls
{
    /// <summary>
    /// Contains the <see cref="Visual"/> associated with one item.
    /// </summary>
    /// <typeparam name="T">The type of contained by the <see cref="Visual"/></typeparam>
    public class DrawingVisual<T> : DrawingVisual
    {
        private T val;

        /// <summary>
        /// Gets or sets the value contained by the <see cref="DrawingVisual"/>.
        /// </summary>
        /// <value>The value.</value>
        public T Value
        {
            get { return this.val; }
            set { this.val = value; }
        }
    }
}
