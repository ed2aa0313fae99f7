namespace NORRIRA.Windows.NavigatorCommon.Controls
{
    /// <summary>
    /// Holds the size values and limits of an element.
    /// </summary>
    internal class Dimension
    {
        public double Height;

        public double MinHeight;

        public double Width;

        public double MinWidth;

        /// <summary>
        /// Maxima default to no limit, while sizes and minima default to zero.
        /// </summary>
        public double MaxHeight = double.PositiveInfinity;

        public double MaxWidth = double.PositiveInfinity;
    }
}
