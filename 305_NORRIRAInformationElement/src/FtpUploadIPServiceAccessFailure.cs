/*
 * Wraps a NotReceivedTriggerAndSessionIdentity payload as the event raised when IP service access
 * fails during an FTP upload. The trigger that was not received, the session identity and the
 * time-based flag are read from Value. The composer in this document creates this event, records
 * it as its latest access failure and then sends it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    public sealed partial class FtpUploadIPServiceAccessFailure : Event<FtpUploadIPServiceAccessFailure, NotReceivedTriggerAndSessionIdentity>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get { return this.Value.NotReceivedTrigger; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

		[ExportedProperty]
		public bool IsTimeBasedMeasurement
		{
			get { return this.Value.IsTimeBasedMeasurement; }
		}

        protected override InformationElementContract ToContract()
        {
            // Contract conversion is delegated to the payload's Data with this event passed along,
            // the same path the other upload events use.
            return this.Value.Data.ToContract(this);
        }
    }
}
