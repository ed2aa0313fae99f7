/*
 * Singleton descriptor for the GSM BCCH ARFCN element. Its attributes tie it to a short? contract,
 * to GSM and to a display category, and it rebuilds elements from that contract.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.GsmArfcnBCCH)]
    [ContractType(typeof(InformationElementContract<short?>))]
    [RadioTechnology(RadioTechnology.RadioTechnology_GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyValue)]
    [MiscCategory(MiscCategory.ServingChannelCadHsDescriptors)]
    public sealed partial class GsmArfcnBcchDescriptor : ConcreteInformationElementDescriptor<int>
    {
        static GsmArfcnBcchDescriptor()
        {
            // Runs once before the type is first used, so Instance always returns this one object.
            OneAndOnlyInstance = new GsmArfcnBcchDescriptor();
        }

        private static readonly GsmArfcnBcchDescriptor OneAndOnlyInstance;

        public static GsmArfcnBcchDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(
            InformationElementContract informationElementContract)
        {
            // The cast matches the ContractType attribute, so a contract of any other type throws
            // InvalidCastException.
            return new GsmArfcnBcch((InformationElementContract<short?>)informationElementContract);
        }
    }
}
