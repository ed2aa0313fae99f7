/*
 * Wraps an ErrorCauseAndSessionIdentity payload as the event for a failed FTP upload. The error
 * cause, session identity, fixed duration and time-based flag, and the text form, are all read
 * from Value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class FtpUploadError : Event<FtpUploadError, ErrorCauseAndSessionIdentity>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Reported as-is from the payload, with no mapping or default applied here.
        /// </summary>
        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get { return this.Value.ErrorCause; }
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

	}
}
