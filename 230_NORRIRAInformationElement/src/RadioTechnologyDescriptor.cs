/*
 * Describes the radio technology element for several UE radio technologies, declares a byte
 * contract type, and rebuilds elements from contracts. One descriptor instance is shared through
 * Instance, and FromContract reverses RadioTechnology.ToContract.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    [DescriptionAttribute(InformationElementIdentity.RadioTechnology)]
    [ContainedEnumeration(typeof(NORRIRA.IdentityRepository.RadioTechnology))]
    [MiscCategory(MiscCategory.NetworkLaneProtocolStates)]
    [SinglePropertyAccessor(PropertyAccessorType.Scalar)]
    [ContractType(typeof(NORRIRA.Refinement.Contract.InformationElementContract<byte>))]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmUe)]
    // [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmCat1Ue)] (214 gives it the value of GsmUe; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.LteEUe)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.WcdmaUe)]
    // [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmEcsdUe)] (214 gives it the value of GsmUe; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaUe)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.TdScdmaUe)]
    public sealed partial class RadioTechnologyDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created during static initialization; every Instance call returns this same object.
        /// </summary>
        private static readonly RadioTechnologyDescriptor OneAndOnlyInstance = new RadioTechnologyDescriptor();

        public static RadioTechnologyDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast expects the byte contract that RadioTechnology.ToContract produces. A contract
        /// of any other generic type makes the cast throw InvalidCastException, while a null
        /// contract passes the cast as null.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new RadioTechnology((NORRIRA.Refinement.Contract.InformationElementContract<byte>)informationElementContract);
        }
    }
}
