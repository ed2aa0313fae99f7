using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// RSCH0 Enabled on transmit (1) or not (0)
    /// </summary>
    public sealed partial class CdmaRsch0Enabled : InformationElement<CdmaRsch0Enabled, string>
    {
        /// <summary>
        /// Returns the formatted string of the Value property
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            // ToString with InvariantCulture returns a string unchanged. An invalid element gives
            // an empty string.
            if (this.IsValid())
            {
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }
    }
}
