/*
 * Wraps a FileSizeAndSessionIdentity payload as the event for the end of an FTP upload. Every
 * exported property reads straight through to Value, and ToString and ToContract also defer to the
 * payload. The event therefore adds no data of its own beyond what its Event base holds.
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

    public sealed partial class FtpUploadEnd : Event<FtpUploadEnd, FileSizeAndSessionIdentity>
    {
        /// <summary>
        /// The text form is exactly the payload's text form, so changing how the payload prints
        /// changes this event's text too.
        /// </summary>
        public override string ToString()
        {
            return this.Value.ToString();
        }
        
        [ExportedProperty]
        public ServiceStatus ServiceStatus
        {
            get { return this.Value.ServiceStatus; }
        }

        [ExportedProperty]
        public FileSize FileSize
        {
            get { return this.Value.FileSize; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

		[ExportedProperty]
		public Duration FixedDuration
		{
			get { return this.Value.FixedDuration; }
		}

		[ExportedProperty]
		public bool IsTimeBasedMeasurement
		{
			get { return this.Value.IsTimeBasedMeasurement; }
		}

        protected override InformationElementContract ToContract()
        {
            // Contract conversion is handed to the payload's Data, with this event passed along to
            // it.
            return this.Value.Data.ToContract(this);
        }
    }
}
