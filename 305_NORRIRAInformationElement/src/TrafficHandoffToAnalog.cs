/*
 * Defines the traffic handoff to analog event and its descriptor, tagged with the Handoff
 * category. ToString shows the channel number, and ToContract packs the constant
 * TrafficHandoffToAnalog type and that channel into an EventContract<SystemHandoffType, short?>.
 * FromContract casts a contract of that type back into the event, so the ContractType attribute
 * and both methods must keep the same generic arguments.
 */
#region

using System.Globalization;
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
    public sealed partial class TrafficHandoffToAnalog : Event<TrafficHandoffToAnalog, SystemHandoffInformation>
    {
        public override string ToString()
        {
            // A null Value gives empty text rather than an exception. A null ChannelNumber would
            // still throw on the read below.
            string result = string.Empty;
            if (Value != null)
            {
                // Formatted with invariant culture so the digits do not depend on the thread
                // culture. Channel 42, for example, gives "Ch.№42".
                result = string.Format(
                    CultureInfo.InvariantCulture,
                    "Ch.№{0}",
                    Value.ChannelNumber.Value);
            }
            return result;
        }

        protected override InformationElementContract ToContract()
        {
            // Read before the contract is built, so Value and its ChannelNumber must be non-null.
            var channelNumber = Value.ChannelNumber.Value;
            return new EventContract<SystemHandoffType, short?>(
                this,
                () => SystemHandoffType.TrafficHandoffToAnalog, 
                () => channelNumber);
        }
    }

    [Description(InformationElementIdentity.TrafficHandoffToAnalogDescriptor)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [ContractType(typeof(EventContract<SystemHandoffType, short?>))]
    [MiscCategory(MiscCategory.Handoff)]
    public sealed partial class TrafficHandoffToAnalogDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly TrafficHandoffToAnalogDescriptor LocalInstance = new TrafficHandoffToAnalogDescriptor();

        public static TrafficHandoffToAnalogDescriptor Instance
        {
            get { return LocalInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Casts the generic contract to the declared contract type, and throws if the contract
            // is of another type.
            return new TrafficHandoffToAnalog((EventContract<SystemHandoffType, short?>)contract);
        }
    }
}
