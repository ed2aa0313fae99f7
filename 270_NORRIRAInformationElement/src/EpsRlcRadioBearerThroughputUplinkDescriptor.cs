/*
 * Registers the uplink RLC radio bearer throughput element's identity, category, contract type and
 * multi-value double accessor through attributes, and supplies a shared descriptor through
 * Instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [DescriptionAttribute(IE.EpsRlcRadioBearerThroughputUplinkIdenity)]
    [MiscCategoryAttribute(MiscCategory.BearerTraffic)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, IESD.LteThroughputLinkDimension)]
    public sealed partial class EpsRlcRadioBearerThroughputUplinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>
        /// Static initialisation creates it once, and Instance hands out this object.
        /// </summary>
        static readonly EpsRlcRadioBearerThroughputUplinkDescriptor OneAndOnlyInstance = new EpsRlcRadioBearerThroughputUplinkDescriptor();

        public static EpsRlcRadioBearerThroughputUplinkDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must be the double?[] form named in ContractType; any other closed type
            // makes the cast throw InvalidCastException.
            return new EpsRlcRadioBearerThroughputUplink((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
