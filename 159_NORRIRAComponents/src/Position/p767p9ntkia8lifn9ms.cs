namespace NORRIRA.Components.Position
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business.Positioning;

    /// <summary>
    /// Written from its caller, ReferencePointFactory (the type stood nowhere under this obfuscated name): the extent
    /// (width and height) of a set of positions.
    /// </summary>
    internal struct p767p9ntkia8lifn9ms
    {
        public double Width;

        public double Height;

        public p767p9ntkia8lifn9ms(double width, double height)
        {
            this.Width = width;
            this.Height = height;
        }

        /// <summary>The width and height of the box that holds all the positions.</summary>
        public static p767p9ntkia8lifn9ms FromPositions(IEnumerable<PixelPosition> positions)
        {
            List<PixelPosition> list = positions.ToList();
            if (list.Count == 0)
            {
                return new p767p9ntkia8lifn9ms(0d, 0d);
            }

            return new p767p9ntkia8lifn9ms(
                list.Max(p => p.X) - list.Min(p => p.X),
                list.Max(p => p.Y) - list.Min(p => p.Y));
        }

        public p767p9ntkia8lifn9ms Rounded()
        {
            return new p767p9ntkia8lifn9ms(Math.Round(this.Width), Math.Round(this.Height));
        }
    }
}
