/*
 * Wraps a modulation enumeration value and exposes its integer code or its display string only
 * when IsValid accepts the key and unit.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschModulation : InformationElement<EpsPuschModulation, EpsModulationValue>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // The cast yields the enum's underlying number, which the descriptor stores as int.
            if (IsValid(key, unit))
                return (int) Value;
            return null;
        }
        
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ?
                Value.StringValue() : String.Empty;
        }
    }
}
