/*
 * Defines the idle handoff from CDMA to EV-DO event and its descriptor, which is tagged with both
 * the CDMA and the EV-DO radio technologies. The event exposes the handoff type and channel number
 * as exported properties, and both pass straight through from its SystemHandoffInformation.
 * ToContract builds an EventContract<SystemHandoffType, short?> from the constant
 * IdleHandoffToEVDo type and the channel number. FromContract casts such a contract back into the
 * event.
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
    public sealed partial class IdleHandoffToEvDo : Event<IdleHandoffToEvDo, SystemHandoffInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Returns whatever type Value holds. The contract built below always uses
        /// IdleHandoffToEVDo, so the two can differ.
        /// </summary>
        [ExportedProperty]
        public SystemHandoffType HandoffType
        {
            get
            {
                return Value.HandoffType;
            }
        }

        /// <summary>
        /// Returns the channel number object itself, not its numeric value. It is null when Value
        /// holds no channel.
        /// </summary>
        [ExportedProperty]
        public CdmaChannelNumber ChannelNumber
        {
            get
            {
                return Value.ChannelNumber;
            }
        }

        protected override InformationElementContract ToContract()
        {
            // Unlike the exported property, this reads the number itself, so Value.ChannelNumber
            // must be non-null here.
            var channelNumber = Value.ChannelNumber.Value;
            return new EventContract<SystemHandoffType, short?>(
                this, 
                () => SystemHandoffType.IdleHandoffToEVDo,
                () => channelNumber);
        }
    }

    [Description(InformationElementIdentity.CdmaIdleHandoffToEvDoDescriptor)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [ContractType(typeof(EventContract<SystemHandoffType, short?>))]
    [MiscCategory(MiscCategory.Unknown)]
    public sealed partial class IdleHandoffToEvDoDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly IdleHandoffToEvDoDescriptor LocalInstance = new IdleHandoffToEvDoDescriptor();

        public static IdleHandoffToEvDoDescriptor Instance
        {
            get { return LocalInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Requires the contract type named in the ContractType attribute, or the cast throws.
            return new IdleHandoffToEvDo((EventContract<SystemHandoffType, short?>)contract);
        }
    }
}
