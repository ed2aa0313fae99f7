/*
 * Exposes the current uplink modulation-and-coding scheme, which is valid only when the base check
 * passes and the value is an MCS. After checking IsValid(), text comes from McsString and the
 * integer from Value.Value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CurrentModulationAndCodingSchemeUplink : InformationElement<CurrentModulationAndCodingSchemeUplink, CodingScheme>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // A value that is not an MCS makes the element invalid, the reverse of the coding
            // scheme element.
            if (!base.IsValid(key, unit) || !Value.IsMcs())
                return false;
            return true;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.McsString : string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value.Value : null;
        }
    }
}
