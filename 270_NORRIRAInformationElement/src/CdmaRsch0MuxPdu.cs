using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The MuxPDU type on transmit for RSCH0 (RC1, RC2), RSCH1 (RC3, RC5)
    /// </summary>
    public sealed partial class CdmaRsch0MuxPdu : InformationElement<CdmaRsch0MuxPdu, ChannelType>
    {
        /// <summary>
        /// Returns the formatted string of the Value property
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            // Both key and unit are ignored, and the text comes from ChannelType.ToString. An
            // invalid element gives an empty string.
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString();
        }
    }
}
