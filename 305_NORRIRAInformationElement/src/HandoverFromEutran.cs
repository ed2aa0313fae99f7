/*
 * Represents an intersystem handover that leaves LTE, built on an IntersystemHandoverInformation
 * value. The event exposes the handover type, target technology and duration as exported
 * properties. A singleton descriptor rebuilds the event from a ComplexEventContract, and
 * ToContract writes it back into one through the value's data. ToString uses the value's own text,
 * so the event adds no formatting of its own.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.BestServer)]
    [RadioTechnology(RadioTechnology.Universal)]
    [MiscCategory(MiscCategory.Traffic)]
    [ContractType(typeof(ComplexEventContract))]
    [Description((InformationElementIdentity)114830)]
    [Group(GroupCategory.Handover)]
    public sealed partial class HandoverFromEutranDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type initialises; Instance always returns it.
        /// </summary>
        private static readonly HandoverFromEutranDescriptor MInstance = new HandoverFromEutranDescriptor();

        public static HandoverFromEutranDescriptor Instance
        {
            get
            {
                return HandoverFromEutranDescriptor.MInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Any contract that is not a ComplexEventContract makes this cast throw
            // InvalidCastException.
            return new HandoverFromEutran((ComplexEventContract)contract);
        }
    }

    public sealed partial class HandoverFromEutran : Event<HandoverFromEutran, IntersystemHandoverInformation>
    {
        public override string ToString()
        {
            // The value's own ToString writes the handover description, so changing its format
            // changes this event's text too.
            return base.Value.ToString();
        }

        [ExportedProperty]
        public IntersystemHandoverType HandoverType
        {
            get
            {
                return base.Value.HandoverType;
            }
        }

        [ExportedProperty]
        public RadioTechnology TargetRadioTechnology
        {
            get
            {
                // Here the target is the non-LTE system the handover goes to, since the source is
                // LTE.
                return base.Value.TargetRadioTechnology;
            }
        }

        [ExportedProperty]
        public Duration Duration
        {
            get
            {
                return base.Value.Duration;
            }
        }

        protected override InformationElementContract ToContract()
        {
            // The value's data builds the contract and receives this event as the owner, which
            // mirrors the descriptor's FromContract.
            return base.Value.Data.ToContract(this);
        }
    }
}
