/*
 * Renders a CdmaFsch0Enabled's string value as text when valid and as an empty string otherwise.
 * Key and unit are ignored.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFsch0Enabled : InformationElement<CdmaFsch0Enabled, string>
    {
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
