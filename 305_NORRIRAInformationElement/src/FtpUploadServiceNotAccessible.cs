/*
 * Wraps a NotReceivedTriggerAndSessionIdentity payload as the event for an FTP upload service that
 * could not be accessed. It uses the same payload type as the IP service access failure event.
 * Both therefore expose the trigger that was not received, the session identity and the time-based
 * flag, each read from Value.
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

    public sealed partial class FtpUploadServiceNotAccessible : Event<FtpUploadServiceNotAccessible, NotReceivedTriggerAndSessionIdentity>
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
            // Conversion goes through the payload's Data with this event passed along, the same
            // path the other upload events use.
            return this.Value.Data.ToContract(this);
        }
    }
}
