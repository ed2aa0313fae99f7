/*
 * Turns each peak throughput list item into text via the peak throughput lookup table.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    public sealed partial class PdpQualityOfServicePeakThroughput : InformationElementIReadOnlyListNullableByte<PdpQualityOfServicePeakThroughput>
    {
        /// <summary>
        /// Null items become String.Empty; other bytes are widened to uint before the lookup.
        /// </summary>
        protected override string ItemToString(byte? value, Unit unit) => value == null ? String.Empty : PeakThroughput_MsToNwTable.Lookup((uint)value.Value);
    }
}
