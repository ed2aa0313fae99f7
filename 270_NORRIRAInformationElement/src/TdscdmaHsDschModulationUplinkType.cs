/*
 * Wraps an uplink modulation value from TdscdmaHsDschModulationTypeValue as an information element
 * and turns it into a number or text for display.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description of TdscdmaHsDschModulationUplinkType.
    /// </summary>
    ///
    public sealed partial class TdscdmaHsDschModulationUplinkType :
        InformationElement<TdscdmaHsDschModulationUplinkType, TdscdmaHsDschModulationTypeValue>
    {
        /// <summary>
        /// Returns an empty Nullable when IsValid rejects the key or unit, else the enum's
        /// underlying integer.
        /// </summary>
        public override Nullable<Int32> ToInt32(Int32 key, DataModel.Unit unit)
        {            if (!IsValid(key, unit))
            {                return new Nullable<Int32>();
            }            return new Nullable<Int32>((Int32)Value);
        }

        /// <summary>
        /// Validity is checked here without key or unit, and the text comes from
        /// ExtendsTdscdmaHsDschModulationTypeValue.StringValue.
        /// </summary>
        public override String ToString(Int32 key, DataModel.Unit unit)
        {            if (!IsValid())
            {
                // Empty text marks an invalid element.
                return String.Empty;
            }            return ExtendsTdscdmaHsDschModulationTypeValue.StringValue(Value);
        }
    }
}
