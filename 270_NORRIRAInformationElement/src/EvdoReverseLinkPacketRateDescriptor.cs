/*
 * Describes packet rates per EVDO sector as percentages and exposes one shared instance. Units and
 * ranges are not declared here but come from PercentageDescriptorBase. The declared contract type
 * is a nullable double array, and FromContract rebuilds an element from such a contract.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [Description(InformationElementIdentity.EvdoReverseLinkPacketRateId)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.NetworkAndLayer3Information)]
    [Group(GroupCategory.Main)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MultiplePropertyAccessor(PropertyAccessorType.Property, InformationElementDimensionIdentity.EvdoSector)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EvdoReverseLinkPacketRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once when the type is first used; Instance always returns this object.
        /// </summary>
        private static readonly EvdoReverseLinkPacketRateDescriptor OneAndOnlyInstance = new EvdoReverseLinkPacketRateDescriptor();

        public static EvdoReverseLinkPacketRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the nullable double array contract named in the ContractType
            // attribute; a contract of any other generic type raises InvalidCastException.
            return new EvdoReverseLinkPacketRate((InformationElementContract<double?[]>) contract);
        }
    }
}
