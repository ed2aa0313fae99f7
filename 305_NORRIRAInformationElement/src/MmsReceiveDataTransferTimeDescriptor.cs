/*
 * Describes the MMS receive data transfer time information element through class attributes and
 * keeps exactly one descriptor, assigned in the static constructor and handed out by Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Metadata for the MMS receive data transfer time information element.</summary>
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Indirect)]
    [Description(InformationElementIdentity.MmsReceiveDataTransferTime)]
    [MiscCategory(MiscCategory.Performance)]
    [MeasurementCategory(MeasurementCategory.Service)]
    public sealed partial class MmsReceiveDataTransferTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// A const because the SinglePropertyAccessor attribute takes it as an argument, which C#
        /// allows only for constant values.
        /// </summary>
        private const string InformationElementName = "MmsReceiveDataTransferTime";

        private static readonly MmsReceiveDataTransferTimeDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance of this concrete <see cref="MmsReceiveDataTransferTimeDescriptor" />.</summary>
        public static MmsReceiveDataTransferTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this once, before the first use of Instance, so all callers share one
        /// descriptor.
        /// </summary>
        static MmsReceiveDataTransferTimeDescriptor()
        {
            OneAndOnlyInstance = new MmsReceiveDataTransferTimeDescriptor();
        }
    }
}
