/*
 * Defines the idle handoff to analog event and its descriptor, which convert the event to and from
 * a contract. ToContract packs the event, a fixed handoff type and the channel number into an
 * EventContract<SystemHandoffType, short?>. FromContract builds the event back from a contract of
 * that same type. The ContractType attribute names that type, so all three must be kept in step.
 */
#region

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;

#endregion

namespace NORRIRA.InformationElement
{
    public sealed partial class IdleHandoffToAnalog : Event<IdleHandoffToAnalog, SystemHandoffInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // Read once here, so the lambda returns the value held when the contract was built.
            // Value and its ChannelNumber must be non-null, or this line throws.
            var channelNumber = Value.ChannelNumber.Value;
            return new EventContract<SystemHandoffType, short?>(
                this, 
                () => SystemHandoffType.IdleHandoffToAnalog,
                () => channelNumber);
        }
    }

    [Description(InformationElementIdentity.CdmaIdleHandoffToAnalogDescriptor)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [ContractType(typeof(EventContract<SystemHandoffType, short?>))]
    [MiscCategory(MiscCategory.Unknown)]
    public sealed partial class IdleHandoffToAnalogDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly IdleHandoffToAnalogDescriptor LocalInstance = new IdleHandoffToAnalogDescriptor();

        public static IdleHandoffToAnalogDescriptor Instance
        {
            get { return LocalInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException if the contract is not
            // EventContract<SystemHandoffType, short?>.
            return new IdleHandoffToAnalog((EventContract<SystemHandoffType, short?>)contract);
        }
    }
}
