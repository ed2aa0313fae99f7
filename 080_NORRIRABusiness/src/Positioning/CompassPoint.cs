/*
 * Converts headings in decimal degrees to named compass points and back, using a static list built
 * once in the type initializer. ToString looks up the name at the index ToInt32 computes, so the
 * list order must match that numbering.
 */
using System.Collections.Generic;

namespace NORRIRA.Business.Positioning
{
    internal static class CompassPoint
    {
        // ----------------------------------------------------------------------
        // Fields

        private static readonly List<string> m_values;

        // ----------------------------------------------------------------------
        // Methods

        static CompassPoint()
        {
            // Points run clockwise from north; ToInt32 yields 1 to 32 for headings 0 to 360, so
            // index 1 is north.
            List<string> values = new List<string>();
            values.Add("N");
            values.Add("N");
            values.Add("NbE");
            values.Add("NNE");
            values.Add("NEbN");
            values.Add("NE");
            values.Add("NEbE");
            values.Add("ENE");
            values.Add("EbN");
            values.Add("E");
            values.Add("EbS");
            values.Add("ESE");
            values.Add("SEbE");
            values.Add("SE");
            values.Add("SEbS");
            values.Add("SSE");
            values.Add("SbE");
            values.Add("S");
            values.Add("SbW");
            values.Add("SSW");
            values.Add("SWbS");
            values.Add("SW");
            values.Add("SWbW");
            values.Add("WSW");
            values.Add("WbS");
            values.Add("W");
            values.Add("WbN");
            values.Add("WNW");
            values.Add("NWbW");
            values.Add("NW");
            values.Add("NWbN");
            values.Add("NNW");
            values.Add("NbW");

            m_values = values;
        }

        // ----------------------------------------------------------------------
        // Methods

        internal static string ToString(Heading heading)
        {
            return m_values[ToInt32(heading)];
        }

        internal static int ToInt32(Heading heading)
        {
            // Truncates the heading divided by 11, then adds one: 90 degrees gives 8.18, then 8,
            // then 9, which is "E".
            int point = (int)(heading.Value / 11d);
            point     = (int)(point + 1.5);
            // 360 degrees gives 32, then 33, which wraps to 1, north.
            if (point >= 33)
            {
                point -= 32;
            }
            return point;
        }

        internal static double ToHeading(int compassPoint)
        {
            // Integer arithmetic truncates before converting to double: point 3 gives 1080 / 32 =
            // 33.
            return compassPoint * 360 / 32;
        }
    }
}
