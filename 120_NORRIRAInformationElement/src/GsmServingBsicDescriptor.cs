/*
 * Singleton descriptor for the GSM serving BSIC element. Its attributes bind it to a byte?
 * contract and to GSM, and it turns a received contract back into a GsmServingBsic.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.GsmServingBsic)]
    [ContractType(typeof(InformationElementContract<byte?>))]
    [RadioTechnology(RadioTechnology.RadioTechnology_GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyValue)]
    [MiscCategory(MiscCategory.ServingChannelCadHsDescriptors)]
    public sealed partial class GsmServingBsicDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        static GsmServingBsicDescriptor()
        {
            // The static constructor creates the single instance once, before Instance is first
            // read.
            OneAndOnlyInstance = new GsmServingBsicDescriptor();
        }

        private static readonly GsmServingBsicDescriptor OneAndOnlyInstance;

        public static GsmServingBsicDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(
            InformationElementContract informationElementContract)
        {
            // Casts to the byte? contract named in ContractType, the same shape that
            // GsmServingBsic.ToContract produces; any other contract type throws
            // InvalidCastException.
            return new GsmServingBsic((InformationElementContract<byte?>)informationElementContract);
        }
    }
}
