/*
 * Wraps a byte as the CS fallback response enumeration and converts it to a number or a text; an
 * invalid element gives null or an empty string.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EmmCsFallbackResponse : InformationElement<EmmCsFallbackResponse, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return (!base.IsValid() ? null : new int?((int) base.Value));
        }

        public override string ToString(int key, Unit unit)
        {
            string str = string.Empty;
            if (base.IsValid())
            {
                str = ExtendsEmmCsFallbackResponseValue.StringValue(this.Response);
                // A valid byte with no entry in the text table, i.e. anything other than the two
                // listed responses, is shown as "Reserved" rather than as an empty string.
                if (string.IsNullOrEmpty(str))
                {
                    str = "Reserved";
                }
            }
            return str;
        }

        public EmmCsFallbackResponseValue Response
        {
            get
            {
                return (EmmCsFallbackResponseValue) base.Value;
            }
        }
    }
}
