using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EPS PDSCH physical total throughput descriptor.
    /// </summary>
    [Description(InformationElementIdentity.EpsPdschPhysicalTotalThroughput)]
    [MiscCategory(MiscCategory.ProbeInternal)]
    [SinglePropertyAccessor(PropertyAccessorType.PassThrough)] 
    public sealed partial class EpsPdschPhysicalTotalThroughputDescriptor : EpsThroughputDescriptorBase
    {
        #region Static members

        /// <summary>
        /// The one and only instance of the <see cref="EpsPdschPhysicalTotalThroughputDescriptor"/> class.
        /// </summary>
        private static readonly EpsPdschPhysicalTotalThroughputDescriptor OneAndOnlyInstance;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes static members of the <see cref="EpsPdschPhysicalTotalThroughputDescriptor"/> class.
        /// </summary>
        static EpsPdschPhysicalTotalThroughputDescriptor()
        {
            // The static constructor runs once per application domain, so Instance always returns
            // this single object.
            OneAndOnlyInstance = new EpsPdschPhysicalTotalThroughputDescriptor();
        }

        #endregion

        #region Static properties

        /// <summary>
        /// Get the one and only instance of the <see cref="EpsPdschPhysicalTotalThroughputDescriptor"/> class.
        /// </summary>
        /// <value>The one and only instance of the <see cref="EpsPdschPhysicalTotalThroughputDescriptor"/> class.</value>
        public static EpsPdschPhysicalTotalThroughputDescriptor Instance
        {
            // Callers use this shared instance. The PassThrough accessor exposes the single
            // throughput value, with unit handling inherited from EpsThroughputDescriptorBase.
            get { return OneAndOnlyInstance; }
        }

        #endregion
        
    }
}
