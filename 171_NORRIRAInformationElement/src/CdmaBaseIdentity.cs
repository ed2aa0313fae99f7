/*
 * Holds an int reading as an information element and returns it unchanged as an int, or as an
 * invariant-culture string. When the base validity check fails, it returns null or an empty
 * string.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;

    public sealed partial class CdmaBaseIdentity : NORRIRA.Refinement.InformationElement.InformationElement<CdmaBaseIdentity, int>
    {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid())
            {
                return null;
            }
            return base.Value;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid())
            {
                return string.Empty;
            }
            int value = base.Value;
            // Invariant culture keeps the digits and any minus sign the same whatever the current
            // thread's culture is.
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
