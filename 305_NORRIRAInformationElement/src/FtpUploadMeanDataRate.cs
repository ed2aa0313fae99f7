/*
 * Wraps a MultiMethodThroughputValue as the event carrying the mean data rate of an FTP upload,
 * measured by two methods side by side. Both throughputs, the session identity and the time-based
 * flag are read from Value. Contract conversion is delegated to the payload's Data.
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

    public sealed partial class FtpUploadMeanDataRate : Event<FtpUploadMeanDataRate, MultiMethodThroughputValue>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// The Method A and Method B throughputs come from one payload, so a single event reports
        /// both results for the same session.
        /// </summary>
        [ExportedProperty]
        public Throughput ThroughputMethodA
        {
            get { return this.Value.ThroughputMethodA; }
        }

        [ExportedProperty]
        public Throughput ThroughputMethodB
        {
            get { return this.Value.ThroughputMethodB; }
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
            return this.Value.Data.ToContract(this);
        }
    }
}
