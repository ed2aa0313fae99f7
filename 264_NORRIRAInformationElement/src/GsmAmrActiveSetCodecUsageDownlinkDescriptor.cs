/*
 * Describes the downlink codec-usage element as a single shared, sealed descriptor that builds on
 * PercentageDescriptorBase. It turns a contract holding a nullable double array back into a
 * GsmAmrActiveSetCodecUsageDownlink.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [Description(InformationElementIdentity.GsmAmrActiveSetCodecUsageDownlink)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.Individual, InformationElementDimensionIdentity.Percentage)]
    public sealed partial class GsmAmrActiveSetCodecUsageDownlinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once when the type is initialised; Instance always returns this same object.
        /// </summary>
        private static readonly GsmAmrActiveSetCodecUsageDownlinkDescriptor OneAndOnlyInstance = new GsmAmrActiveSetCodecUsageDownlinkDescriptor();

        public static GsmAmrActiveSetCodecUsageDownlinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the contract is not the double?[] form named in
        /// the ContractType attribute.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new GsmAmrActiveSetCodecUsageDownlink((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
