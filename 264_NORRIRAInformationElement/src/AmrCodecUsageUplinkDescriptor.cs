/*
 * Uplink variant of the AMR codec usage descriptor. Its identity comes from the Description
 * attribute, while units and codec-mode keys are inherited. A single instance is built by the
 * static constructor and returned by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AmrCodecUsageUplinkDescriptor)]
    public sealed partial class AmrCodecUsageUplinkDescriptor : AmrCodecUsageDescriptor
    {
        #region Singleton instance

        static readonly AmrCodecUsageUplinkDescriptor MInstance;

        static AmrCodecUsageUplinkDescriptor()
        {
            MInstance = new AmrCodecUsageUplinkDescriptor();
        }

        public static AmrCodecUsageUplinkDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        #endregion
    }
}
