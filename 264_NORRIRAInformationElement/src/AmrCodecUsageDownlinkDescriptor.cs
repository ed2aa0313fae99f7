/*
 * Downlink variant of the AMR codec usage descriptor. It adds only its identity through the
 * Description attribute and inherits the percent unit and codec-mode keys. One shared instance is
 * created in the static constructor and exposed through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AmrCodecUsageDownlinkDescriptor)]
    public sealed partial class AmrCodecUsageDownlinkDescriptor : AmrCodecUsageDescriptor
    {
        #region Singleton instance

        static readonly AmrCodecUsageDownlinkDescriptor MInstance;

        static AmrCodecUsageDownlinkDescriptor()
        {
            MInstance = new AmrCodecUsageDownlinkDescriptor();
        }

        public static AmrCodecUsageDownlinkDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        #endregion
    }
}
