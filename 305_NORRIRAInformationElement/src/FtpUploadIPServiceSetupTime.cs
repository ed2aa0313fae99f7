/*
 * Wraps an IpServiceSetupTimeValue as the event reporting how long IP service setup took for an
 * FTP upload. The setup duration, KPI method, session identity and time-based flag are read from
 * Value. The composer in this document assembles that value from separate arguments and then sends
 * the event.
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
    using NORRIRA.Refinement.Utility;

    public sealed partial class FtpUploadIPServiceSetupTime : Event<FtpUploadIPServiceSetupTime,IpServiceSetupTimeValue>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }
        
        [ExportedProperty]
        public Duration ServiceSetupTime
        {
            get { return this.Value.ServiceSetupTime; }
        }
        
        [ExportedProperty]
        public KpiMethodValue? Method
        {
            get { return this.Value.Method; }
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
	}
}
