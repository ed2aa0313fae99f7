/*
 * Exposes the current downlink coding scheme, which is valid only when the base check passes and
 * the value is not an MCS. After checking IsValid(), text comes from CsString and the integer from
 * Value.Value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CurrentCodingSchemeDownlink : InformationElement<CurrentCodingSchemeDownlink, CodingScheme>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // An MCS value is rejected here so that it appears only through the
            // modulation-and-coding-scheme element.
            if (!base.IsValid(key, unit) || Value.IsMcs())
                return false;
            return true;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
                return Value.CsString;
            return string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value.Value : null;
        }
    }
}
