// Written: the CDMA RLP erasure rate (element, descriptor, composer base) that 311 RefinementShared and 352 Qualcomm
// compose and that stood nowhere; made as its neighbour CdmaRlpTxFramesRetransmissionRate (a percentage) with the names
// changed. Guess: the same categories and radio technologies as that neighbour.
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The share of received RLP frames that were erasures, in percent.
    /// </summary>
    [Description(InformationElementIdentity.CdmaRlpErasureRate)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Unknown)]
    [Refinement.InformationElement.Group(GroupCategory.General)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Any)]
    [RadioTechnology(IdentityRepository.RadioTechnology.CDMA1x)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.FromDouble)]
    [MeasurementCategory(DataModel.MeasurementCategory.Physical)]
    public sealed partial class CdmaRlpErasureRateDescriptor : PercentageDescriptorBase
    {
        #region Singleton

        /// <summary>
        /// This class overrides no unit or range methods, so whatever units it has come from
        /// PercentageDescriptorBase.
        /// </summary>
        private static readonly CdmaRlpErasureRateDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CdmaRlpErasureRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CdmaRlpErasureRateDescriptor()
        {
            // Runs before Instance is first read, so callers never see a null descriptor.
            OneAndOnlyInstance = new CdmaRlpErasureRateDescriptor();
        }

        #endregion
    }

}
