/*
 * Describes the WCDMA QPSK summary element, takes its percentage handling from
 * PercentageDescriptorBase, and exposes one shared descriptor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.InformationElement;

    using NORRIRA.Refinement.Utility;

    [RadioTechnology(RadioTechnology.WCDMA)]
    [Description(InformationElementIdentity.Hspa_HsSummaryQpsk)]
    [MiscCategory(MiscCategory.Miscellaneous)]
    [SinglePropertyAccessor(PropertyAccessorType.Base)]
    public sealed partial class HsQpskRateDescriptor : PercentageDescriptorBase
    {
        private static readonly HsQpskRateDescriptor OneAndOnlyInstance;
        /// <summary>
        /// Runs once before the type is first used, so every read of Instance returns the same
        /// object.
        /// </summary>
        static HsQpskRateDescriptor()
        {
            OneAndOnlyInstance = new HsQpskRateDescriptor();
        }
        public static HsQpskRateDescriptor Instance
        {
            get
            {
            return OneAndOnlyInstance;
            }
        }
    }
}
