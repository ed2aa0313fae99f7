/*
 * Describes the MMS end-to-end delivery time information element with the attributes on its class
 * and keeps a single descriptor, built in the static constructor and returned by Instance on every
 * read.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Metadata for the MMS End to End Delivery Time information element.</summary>
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Indirect)]
    [Description(InformationElementIdentity.MmsEndToEndDeliveryTime)]
    [MiscCategory(MiscCategory.Performance)]
    [MeasurementCategory(MeasurementCategory.Service)]
    public sealed partial class MmsEndToEndDeliveryTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Must stay a constant because it is passed to the SinglePropertyAccessor attribute, which
        /// accepts only compile-time values.
        /// </summary>
        private const string InformationElementName = "MmsEndToEndDeliveryTime";

        /// <summary>
        /// Readonly, so only the static constructor can assign it and it cannot change afterwards.
        /// </summary>
        private static readonly MmsEndToEndDeliveryTimeDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance of this concrete <see cref="MmsEndToEndDeliveryTimeDescriptor" />.</summary>
        public static MmsEndToEndDeliveryTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static MmsEndToEndDeliveryTimeDescriptor()
        {
            OneAndOnlyInstance = new MmsEndToEndDeliveryTimeDescriptor();
        }
    }
}
