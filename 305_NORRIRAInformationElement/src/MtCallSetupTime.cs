/*
 * Represents an Mt call setup time as an event carrying an MtCallSetupTimeInformation payload,
 * with a singleton descriptor to rebuild it. The exported properties read the setup time, call
 * domain and call index straight from Value. ToContract lets Value.Data produce the contract. The
 * descriptor's FromContract casts back to ComplexEventContract to construct a new event, so both
 * sides must agree on that type.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;

    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    public sealed partial class MtCallSetupTime :
        Event<MtCallSetupTime, MtCallSetupTimeInformation>, ICallDomainEvent
    {
        /// <summary>
        /// The text form is entirely that of the payload.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Passed through unchanged as an int; no unit conversion happens here.
        /// </summary>
        [ExportedProperty]
        public int CallSetupTime
        {
            get
            {
                return Value.CallSetupTime;
            }
        }

        /// <summary>
        /// Nullable, so consumers must handle an event with no call domain.
        /// </summary>
        [ExportedProperty]
        public CallDomainValue? CallDomain
        {
            get
            {
                return Value.CallDomain;
            }
        }

        /// <summary>
        /// A plain int, so a number is exported for every event.
        /// </summary>
        [ExportedProperty]
        public int CallIndex
        {
            get
            {
                return Value.CallIndex;
            }
        }

        /// <summary>
        /// The payload's Data builds the contract and is given this event as well.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [Group(GroupCategory.Events)]
    [Description(InformationElementIdentity.MtCallSetupTime)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Voice)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class MtCallSetupTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created eagerly; Instance returns this same object on every call.
        /// </summary>
        private static readonly MtCallSetupTimeDescriptor OneAndOnlyInstance = new MtCallSetupTimeDescriptor();

        public static MtCallSetupTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Throws InvalidCastException if given anything other than the ComplexEventContract named
        /// in ContractType.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new MtCallSetupTime((ComplexEventContract)contract);
        }
    }
}
