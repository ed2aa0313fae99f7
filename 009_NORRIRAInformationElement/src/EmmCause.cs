/*
 * Wraps a byte as an information element that reads it as the Cause enumeration and yields a
 * number or a text; the key and unit arguments are ignored, and an invalid element gives null or
 * an empty string.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class EmmCause : InformationElement<EmmCause, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return (base.IsValid() ? new int?((int) base.Value) : null);
        }

        public override string ToString(int key, Unit unit)
        {
            string str = string.Empty;
            if (base.IsValid())
            {
                str = this.Cause.StringValue();
                // A null lookup result becomes an empty string, so callers never receive null from
                // this method.
                if (string.IsNullOrEmpty(str))
                {
                    str = string.Empty;
                }
            }
            return str;
        }

        public EmmCauseValue Cause
        {
            get
            {
                return (EmmCauseValue) base.Value;
            }
        }
    }
}
