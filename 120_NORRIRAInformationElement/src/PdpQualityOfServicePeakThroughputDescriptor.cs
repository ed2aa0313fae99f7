/*
 * Single shared descriptor for the peak throughput element. Its attributes declare a contract
 * carrying byte?[]. It rebuilds an element from a contract of that type.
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
    [Description(InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServicePeakThroughput)]
    [MultiplePropertyAccessor(PropertyAccessorType.Network, InformationElementDimensionIdentity.GprsEdgeTimeslotQualityLayer3)]
    public sealed partial class PdpQualityOfServicePeakThroughputDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Set once by the static constructor; Instance returns it.
        /// </summary>
        private static readonly PdpQualityOfServicePeakThroughputDescriptor OneAndOnlyInstance;

        public static PdpQualityOfServicePeakThroughputDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast relies on the contract carrying byte?[], as the ContractType attribute
        /// declares. A contract of any other type throws InvalidCastException here.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new PdpQualityOfServicePeakThroughput((InformationElementContract<byte?[]>)contract);
        }

        /// <summary>
        /// The runtime runs this once, before the class is first used, so Instance never returns
        /// null.
        /// </summary>
        static PdpQualityOfServicePeakThroughputDescriptor()
        {
            OneAndOnlyInstance = new PdpQualityOfServicePeakThroughputDescriptor();
        }
    }
}
