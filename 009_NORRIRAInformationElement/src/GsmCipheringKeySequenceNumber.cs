/*
 * Integer element whose number is null unless valid and whose text is empty unless in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class GsmCipheringKeySequenceNumber : InformationElement<GsmCipheringKeySequenceNumber, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return (base.IsValid() ? new int?(base.Value) : null);
        }

        public override string ToString(int key, Unit unit)
        {
            // Formatting with the invariant culture makes, for example, 7 always render as "7"
            // whatever the current culture.
            return (!base.InContext ? string.Empty : base.Value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
