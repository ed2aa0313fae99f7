using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The number of retransmitted MAC frames divided by (the total number of transmitted plus retransmitted  MAC frames x 100) in percent (in MAC Layer).
    /// </summary>
    [Description(InformationElementIdentity.CdmaRlpTxFramesRetransmissionRate)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Unknown)]
    [Refinement.InformationElement.Group(GroupCategory.General)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Any)]
    [RadioTechnology(IdentityRepository.RadioTechnology.CDMA1x)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.FromDouble)]
    [MeasurementCategory(DataModel.MeasurementCategory.Physical)]
    public sealed partial class CdmaRlpTxFramesRetransmissionRateDescriptor : PercentageDescriptorBase
    {
        #region Singleton

        /// <summary>
        /// This class overrides no unit or range methods, so whatever units it has come from
        /// PercentageDescriptorBase.
        /// </summary>
        private static readonly CdmaRlpTxFramesRetransmissionRateDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CdmaRlpTxFramesRetransmissionRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CdmaRlpTxFramesRetransmissionRateDescriptor()
        {
            // Runs before Instance is first read, so callers never see a null descriptor.
            OneAndOnlyInstance = new CdmaRlpTxFramesRetransmissionRateDescriptor();
        }

        #endregion
    }

}
