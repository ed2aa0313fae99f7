using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A PN_OFFSET_INCR in CDMA
    /// </summary>
    public sealed partial class CdmaPilotPNIncrement : InformationElement<CdmaPilotPNIncrement, byte>
    {
        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?) Value : null;
        }

        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override string ToString(int key, Unit unit)
        {
            int? value = ToInt32(key, unit);
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
