/*
 * Wraps a NotReceivedTriggerAndSessionIdentity value as an event recording an access failure. It
 * exposes the trigger, session identity and time-based flag by reading through to Value, and hands
 * serialization to the value's Data. The composer passes in a value that the caller has already
 * built.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpDownloadIPServiceAccessFailure
        : Event<FtpDownloadIPServiceAccessFailure,
        NotReceivedTriggerAndSessionIdentity>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get { return Value.NotReceivedTrigger; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Passes this event into the payload's ToContract;
        /// FtpDownloadIPServiceAccessFailureDescriptor.FromContract rebuilds the event from a
        /// ComplexEventContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
