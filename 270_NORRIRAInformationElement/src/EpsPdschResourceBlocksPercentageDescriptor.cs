using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EPS PDSCH Resource Blocks percentage descriptor.
    /// </summary>
    [Description(InformationElementIdentity.EpsPdschResourceBlocksPercentage)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.PassThrough)]
    [MiscCategory(MiscCategory.ProbeInternal)]
    public sealed partial class EpsPdschResourceBlocksPercentageDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of the <see cref="EpsPdschResourceBlocksPercentageDescriptor"/> class.
        /// </summary>
        private static readonly EpsPdschResourceBlocksPercentageDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsPdschResourceBlocksPercentageDescriptor"/> class.
        /// </summary>
        static EpsPdschResourceBlocksPercentageDescriptor()
        {
            // The static constructor runs once per application domain, so every caller gets this
            // same instance.
            OneAndOnlyInstance = new EpsPdschResourceBlocksPercentageDescriptor();
        }

        /// <summary>
        /// Get the one and only instance of the <see cref="EpsPdschResourceBlocksPercentageDescriptor"/> class.
        /// </summary>
        /// <value>The one and only instance of the <see cref="EpsPdschResourceBlocksPercentageDescriptor"/> class.</value>
        public static EpsPdschResourceBlocksPercentageDescriptor Instance
        {
            // The PassThrough accessor exposes the single percentage value, with unit handling
            // inherited from PercentageDescriptorBase.
            get { return OneAndOnlyInstance; }
        }
    }
}
