/*
 * Converts a CdmaFrameOffset's double value for output, as a number or as invariant-culture text
 * when valid, and as null or an empty string otherwise. Key and unit are ignored, so no unit
 * scaling happens.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFrameOffset : InformationElement<CdmaFrameOffset, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? (double?) Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
