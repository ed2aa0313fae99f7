/*
 * Describes packet size values, text per EVDO sector, and exposes one shared instance. Its unit
 * type is NotApplicable, so no units or ranges are declared. Its contract type is a string array,
 * and FromContract turns such a contract back into an element.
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

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [Description(InformationElementIdentity.EvdoReverseLinkPacketSizeId)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.NetworkAndLayer3Information)]
    [Group(GroupCategory.Main)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.EvdoSector)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class EvdoReverseLinkPacketSizeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type is first used; Instance returns this same object.
        /// </summary>
        private static readonly EvdoReverseLinkPacketSizeDescriptor OneAndOnlyInstance = new EvdoReverseLinkPacketSizeDescriptor();

        public static EvdoReverseLinkPacketSizeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Expects the string array contract named in the ContractType attribute; any other
            // contract type makes the cast raise InvalidCastException.
            return new EvdoReverseLinkPacketSize((InformationElementContract<string[]>)informationElementContract);
        }
    }
}
