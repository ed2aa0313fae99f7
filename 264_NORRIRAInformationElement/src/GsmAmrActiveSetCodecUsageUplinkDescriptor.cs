/*
 * Describes the uplink codec-usage element through one shared sealed descriptor derived from
 * PercentageDescriptorBase. It rebuilds a GsmAmrActiveSetCodecUsageUplink from a contract whose
 * payload is a nullable double array.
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

    [Description(InformationElementIdentity.GsmAmrActiveSetCodecUsageUplink)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.Individual, InformationElementDimensionIdentity.Percentage)]
    public sealed partial class GsmAmrActiveSetCodecUsageUplinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Initialised once with the type; every read of Instance returns this object.
        /// </summary>
        private static readonly GsmAmrActiveSetCodecUsageUplinkDescriptor OneAndOnlyInstance = new GsmAmrActiveSetCodecUsageUplinkDescriptor();

        public static GsmAmrActiveSetCodecUsageUplinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// A contract of any other generic form makes this cast throw InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new GsmAmrActiveSetCodecUsageUplink((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
