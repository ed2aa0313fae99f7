/*
 * Defines the traffic handoff to CDMA event and its descriptor, tagged with the Handoff category.
 * The event formats its channel number for display and exposes it as an exported property.
 * ToContract packs the constant TrafficHandoffToCdma type and the channel number into an
 * EventContract<SystemHandoffType, short?>. FromContract casts such a contract back into the
 * event.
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
    public sealed partial class TrafficHandoffToCdma : Event<TrafficHandoffToCdma, SystemHandoffInformation>
    {
        public override string ToString()
        {
            // Empty text is returned when Value is null. Otherwise Value.ChannelNumber must be
            // non-null.
            string result = string.Empty;
            if (Value != null)
            {
                // Invariant culture keeps the output the same on every thread culture. For
                // example, channel 283 gives "Ch.№283".
                result = string.Format(
                    CultureInfo.InvariantCulture,
                    "Ch.№{0}",
                    Value.ChannelNumber.Value);
            }
            return result;
        }

        [ExportedProperty]
        public CdmaChannelNumber ChannelNumber
        {
            get
            {
                // Returns the channel number object as is, and throws if Value is null.
                return Value.ChannelNumber;
            }
        }

        protected override InformationElementContract ToContract()
        {
            // Captured so that the contract reports the channel as it was when the contract was
            // built. Value.ChannelNumber must be non-null.
            short? channelNumber = Value.ChannelNumber.Value;
            return new EventContract<SystemHandoffType, short?>(
                this,
                () => SystemHandoffType.TrafficHandoffToCdma, 
                () => channelNumber);
        }
    }

    [Description(InformationElementIdentity.TrafficHandoffToCdmaDescriptor)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [ContractType(typeof(EventContract<SystemHandoffType, short?>))]
    [MiscCategory(MiscCategory.Handoff)]
    public sealed partial class TrafficHandoffToCdmaDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly TrafficHandoffToCdmaDescriptor LocalInstance = new TrafficHandoffToCdmaDescriptor();

        public static TrafficHandoffToCdmaDescriptor Instance
        {
            get { return LocalInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be EventContract<SystemHandoffType, short?>, or the cast throws.
            return new TrafficHandoffToCdma((EventContract<SystemHandoffType, short?>)contract);
        }
    }
}
