/*
 * Formats each nullable byte of the delay class list as text through a lookup table.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    public sealed partial class PdpQualityOfServiceDelayClass : InformationElementIReadOnlyListNullableByte<PdpQualityOfServiceDelayClass>
    {
        protected override string ItemToString(byte? value, Unit unit)
        {
            // Widening to int? keeps null for the check below, which returns String.Empty instead
            // of a lookup.
            int? tableIndex = value;

            return tableIndex == null ? String.Empty : DelayClass_NwToMsTable.Lookup((uint)value.Value);
        }
    }
}
