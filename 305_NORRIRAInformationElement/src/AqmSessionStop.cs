/*
 * Wraps an AqmSessionInformation value as an event and republishes five of its fields as exported
 * read-only properties: the two phone numbers, the log index, the synch time and the measurement
 * type. Each getter and ToString read Value directly. ToContract hands serialization to Value.Data
 * with this event as argument.
 */
namespace NORRIRA.InformationElement
{
    using Business;
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using RefinementContract = Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using Refinement.Utility.Event.Misc;

    public sealed partial class AqmSessionStop : Event<AqmSessionStop, AqmSessionInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public string PhoneNumber
        {
            get 
            {
                return Value.PhoneNumber;
            }
        }

        [ExportedProperty]
        public string LogIndex
        {
            get
            {
                return Value.LogIndex;
            }
        }

        [ExportedProperty]
        public UtcTime SynchTime
        {
            get 
            {
                return Value.SynchTime;
            }
        }

        /// <summary>
        /// Passed through unchanged, so callers get null whenever the value carries no measurement
        /// type.
        /// </summary>
        [ExportedProperty]
        public MeasurementType? MeasurementType
        {
            get 
            {
                return Value.MeasurementType;
            }
        }

        [ExportedProperty]
        public string OtherPartyPhoneNumber
        {
            get
            {
                return Value.OtherPartyPhoneNumber;
            }
        }

        protected override DomainContract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
