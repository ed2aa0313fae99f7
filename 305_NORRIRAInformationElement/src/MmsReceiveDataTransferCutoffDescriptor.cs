/*
 * Supplies the attribute metadata for the MMS receive data transfer cutoff information element and
 * provides one shared descriptor, created when the type is first used and read through Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Metadata for the MMS receive data transfer cutoff information element.</summary>
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Indirect)]
    [Description(InformationElementIdentity.MmsReceiveDataTransferCutoff)]
    [MiscCategory(MiscCategory.Performance)]
    [MeasurementCategory(MeasurementCategory.Service)]
    public sealed partial class MmsReceiveDataTransferCutoffDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Attribute arguments must be compile-time constants, so the name used by
        /// SinglePropertyAccessor is a const.
        /// </summary>
        private const string InformationElementName = "MmsReceiveDataTransferCutoff";

        private static readonly MmsReceiveDataTransferCutoffDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance of this concrete <see cref="MmsReceiveDataTransferCutoffDescriptor" />.</summary>
        public static MmsReceiveDataTransferCutoffDescriptor Instance
        {
            // Returns the same object on every call and creates no new descriptor.
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static MmsReceiveDataTransferCutoffDescriptor()
        {
            OneAndOnlyInstance = new MmsReceiveDataTransferCutoffDescriptor();
        }
    }
}
