/*
 * Singleton descriptor for the GSM TCH ARFCN element, tagged by attributes with its identity, GSM
 * radio technology, single value accessor and serving channel category.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.GsmArfcnTCH)]
    [RadioTechnology(RadioTechnology.RadioTechnology_GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyValue)]
    [MiscCategory(MiscCategory.ServingChannelCadHsDescriptors)]
    public sealed partial class GsmArfcnTchDescriptor
        : ConcreteInformationElementDescriptor<NotApplicable>
    {
        static GsmArfcnTchDescriptor()
        {
            OneAndOnlyInstance = new GsmArfcnTchDescriptor();
        }

        /// <summary>
        /// Readonly and set only by the static constructor, so the instance cannot be swapped after
        /// type initialisation.
        /// </summary>
        private static readonly GsmArfcnTchDescriptor OneAndOnlyInstance;

        public static GsmArfcnTchDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
