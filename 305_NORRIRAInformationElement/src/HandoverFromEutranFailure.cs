/*
 * Represents a failed intersystem handover away from LTE, built on an
 * IntersystemHandoverFailureInformation value. The event exposes the handover type and target
 * technology, and its text is the value's own ToString. A singleton descriptor rebuilds the event
 * from a ComplexEventContract, and ToContract converts it back through the value's data. Unlike
 * the success event, it has no duration property.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Universal)]
    [MiscCategory(MiscCategory.Traffic)]
    [Description((InformationElementIdentity)114831)]
    [SinglePropertyAccessor(PropertyAccessorType.BestServer)]
    [ContractType(typeof(ComplexEventContract))]
    [Group(GroupCategory.Handover)]
    public sealed partial class HandoverFromEutranFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type initialises; Instance always hands out this object.
        /// </summary>
        private static readonly HandoverFromEutranFailureDescriptor OneAndOnlyInstance = new HandoverFromEutranFailureDescriptor();

        public static HandoverFromEutranFailureDescriptor Instance
        {
            get
            {
                return HandoverFromEutranFailureDescriptor.OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any other contract type.
            return new HandoverFromEutranFailure((ComplexEventContract)informationElementContract);
        }
    }

    public sealed partial class HandoverFromEutranFailure : Event<HandoverFromEutranFailure, IntersystemHandoverFailureInformation>
    {
        public override string ToString()
        {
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

        /// <summary>
        /// Exported as TargetTechnology, but it reads the value's TargetRadioTechnology field.
        /// </summary>
        [ExportedProperty]
        public RadioTechnology TargetTechnology
        {
            get
            {
                return base.Value.TargetRadioTechnology;
            }
        }

        protected override InformationElementContract ToContract()
        {
            // The value's data builds the contract and receives this event as its owner.
            return base.Value.Data.ToContract(this);
        }
    }

}
