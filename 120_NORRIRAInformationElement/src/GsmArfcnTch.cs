/*
 * GSM TCH ARFCN element that is valid only when both the base checks and the ARFCN value itself
 * are valid. It renders the value as an integer or as text, and falls back to null or an empty
 * string when invalid.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class GsmArfcnTch : InformationElement<GsmArfcnTch, GsmArfcn>
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && this.Value.IsValid;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid())
            {
                return this.Value.ToInt16();
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
            {
                return this.Value.ToString();
            }

            return string.Empty;
        }
    }
}
