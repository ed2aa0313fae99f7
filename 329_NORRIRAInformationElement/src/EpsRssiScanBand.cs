/*
 * Renders each ScannedBand item of this read-only list element as text through the band's
 * StringValue extension, ignoring the unit.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsRssiScanBand : InformationElementIReadOnlyListNullableEnum<EpsRssiScanBand, ScannedBand>
    {
        protected override String ToString(ScannedBand value, Unit unit)
        {
            return value.StringValue();
        }
    }
}
