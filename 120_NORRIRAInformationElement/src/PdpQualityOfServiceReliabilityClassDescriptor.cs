/*
 * Single shared descriptor for the reliability class element. It declares a byte?[] contract and
 * rebuilds elements from contracts of that type.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Gsm)]
    // [RadioTechnology(RadioTechnology.GprsEdge)] (214 gives it the value of Gsm; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [ContractType(typeof(InformationElementContract<byte?[]>))]
    [Description(InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServiceReliabilityClass)]
    [MultiplePropertyAccessor(PropertyAccessorType.Network, InformationElementDimensionIdentity.GprsEdgeTimeslotQualityLayer3)]
    public sealed partial class PdpQualityOfServiceReliabilityClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Holds the single instance created by the static constructor.
        /// </summary>
        private static readonly PdpQualityOfServiceReliabilityClassDescriptor OneAndOnlyInstance;

        public static PdpQualityOfServiceReliabilityClassDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast matches the contract type in the ContractType attribute. If another contract
        /// type is passed, an InvalidCastException is thrown.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new PdpQualityOfServiceReliabilityClass((InformationElementContract<byte?[]>)contract);
        }

        /// <summary>
        /// Runs once, before the first use of the class, so Instance is ready the first time it is
        /// read.
        /// </summary>
        static PdpQualityOfServiceReliabilityClassDescriptor()
        {
            OneAndOnlyInstance = new PdpQualityOfServiceReliabilityClassDescriptor();
        }
    }
}
