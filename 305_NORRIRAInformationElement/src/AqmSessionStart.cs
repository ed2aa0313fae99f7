/*
 * Wraps an AqmStartInformation value as an event and exposes its Duration and CallType through
 * exported read-only properties. ToString and both properties read straight from Value, so the
 * event keeps no state of its own.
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
    using Services;

    public sealed partial class AqmSessionStart : Event<AqmSessionStart, AqmStartInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public Duration Duration
        {
            get
            {
                return Value.Duration;
            }
        }

        [ExportedProperty]
        public VoiceQualityCallType? CallType
        {
            get 
            {
                return Value.CallType;
            }
        }

        /// <summary>
        /// Serialization is handed to the value's own Data object, and this event is passed so the
        /// contract is built for this particular instance.
        /// </summary>
        protected override DomainContract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
