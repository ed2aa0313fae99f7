/*
 * Defines the idle handoff to CDMA event and its descriptor. ToContract packs the event, the
 * constant IdleHandoffToCdma type and an optional channel number into an
 * EventContract<SystemHandoffType, short?>. FromContract casts a contract of that type back into
 * the event. This is the only ToContract in these files that lets a missing handoff value or
 * channel number pass through as a null channel.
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
    public sealed partial class IdleHandoffToCdma : Event<IdleHandoffToCdma, SystemHandoffInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // Starts as null so that a missing value gives a contract with no channel. For
            // example, if Value is null the contract carries IdleHandoffToCdma with a null
            // channel.
            short? channelNumber = null;
            // Each link is checked in turn, so a null Value or a null ChannelNumber skips the
            // read.
            if (Value != null && Value.ChannelNumber != null)
            {
                channelNumber = Value.ChannelNumber.Value;
            }
            // The lambda captures the local variable, so the contract gets the number read above,
            // or null.
            return new EventContract<SystemHandoffType, short?>(
                this, 
                () => SystemHandoffType.IdleHandoffToCdma, 
                () => channelNumber);
        }
    }

    [Description(InformationElementIdentity.CdmaHandoffToCdmaDescriptor)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [ContractType(typeof(EventContract<SystemHandoffType, short?>))]
    [MiscCategory(MiscCategory.Unknown)]
    public sealed partial class IdleHandoffToCdmaDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly IdleHandoffToCdmaDescriptor LocalInstance = new IdleHandoffToCdmaDescriptor();

        public static IdleHandoffToCdmaDescriptor Instance
        {
            get { return LocalInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be EventContract<SystemHandoffType, short?>, as the ContractType
            // attribute states, or the cast throws.
            return new IdleHandoffToCdma((EventContract<SystemHandoffType, short?>)contract);
        }
    }
}
