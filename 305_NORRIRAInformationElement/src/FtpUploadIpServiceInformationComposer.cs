/*
 * Base for composers that emit the FTP upload IP service events: a plain setup time and a plain
 * access failure, plus Method A and Method B variants of each. Derived classes call the protected
 * Create methods. Each one wraps its data in the matching event, stamped with the given UTC time
 * and the composer's ProviderInstanceIdentity. It records that event as the latest of its kind and
 * then sends it. The six ComposesInformationElement attributes name the six event kinds these
 * methods produce.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Business;

    [ComposesInformationElement(ComplexEvent.FtpUploadIPServiceAccessFailure)]
    [ComposesInformationElement(ComplexEvent.FtpUploadIPServiceAccessFailureMethodA)]
    [ComposesInformationElement(ComplexEvent.FtpUploadIPServiceAccessFailureMethodB)]
    [ComposesInformationElement(ComplexEvent.FtpUploadIPServiceSetupTimeMethodA)]
    [ComposesInformationElement(ComplexEvent.FtpUploadIPServiceSetupTimeMethodB)]
    [ComposesInformationElement(ComplexEvent.FtpUploadIPServiceSetupTime)]
    public abstract class FtpUploadIpServiceInformationComposer : Composer
    {
        /// <summary>
        /// One slot per event kind, holding the last event of that kind this composer created. Each
        /// slot starts null and is overwritten, not accumulated, on every matching Create call.
        /// </summary>
        private FtpUploadIPServiceSetupTime mostRecentFtpUploadIpServiceSetupTime;
        private FtpUploadIPServiceAccessFailure mostRecentFtpUploadIpServiceAccessFailure;
        private FtpUploadIPServiceSetupTimeMethodA mostRecentFtpUploadIpServiceSetupTimeMethodA;
        private FtpUploadIPServiceAccessFailureMethodA mostRecentFtpUploadIpServiceAccessFailureMethodA;
        private FtpUploadIPServiceSetupTimeMethodB mostRecentFtpUploadIpServiceSetupTimeMethodB;
        private FtpUploadIPServiceAccessFailureMethodB mostRecentFtpUploadIpServiceAccessFailureMethodB;

        /// <summary>
        /// Duration, method, session identity and flag are passed to IpServiceSetupTimeValue in
        /// that order, so the event carries them as one payload.
        /// </summary>
        protected void CreateFtpUploadIpServiceSetupTime(UtcTime utcTime, Duration duration, KpiMethodValue method, int sessionIdentity, bool isTimeBasedMeasurement)
        {
            var value = new IpServiceSetupTimeValue(duration,method,sessionIdentity, isTimeBasedMeasurement);
            // The event is stored before sending, so the recorded event is the same instance that
            // is handed to Send.
            this.LatestFtpUploadIpServiceSetupTime = new FtpUploadIPServiceSetupTime(utcTime, this.ProviderInstanceIdentity,value);
            this.Send(this.LatestFtpUploadIpServiceSetupTime);
        }

        /// <summary>
        /// Access failures take a prebuilt NotReceivedTriggerAndSessionIdentity, unlike the setup
        /// time methods, which assemble their value from separate arguments.
        /// </summary>
        protected void CreateFtpUploadIpServiceAccessFailure(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            this.LatestFtpUploadIpServiceAccessFailure = new FtpUploadIPServiceAccessFailure(utcTime, this.ProviderInstanceIdentity,value);
            this.Send(this.LatestFtpUploadIpServiceAccessFailure);
        }

        /// <summary>
        /// Follows the plain setup time path but produces the Method A event type and records it in
        /// its own slot, leaving the plain and Method B slots untouched.
        /// </summary>
        protected void CreateFtpUploadIpServiceSetupTimeMethodA(UtcTime utcTime, Duration duration, KpiMethodValue method, int sessionIdentity, bool isTimeBasedMeasurement)
        {
            var value = new IpServiceSetupTimeValue(duration,method,sessionIdentity, isTimeBasedMeasurement);
            this.LatestFtpUploadIpServiceSetupTimeMethodA = new FtpUploadIPServiceSetupTimeMethodA(utcTime, this.ProviderInstanceIdentity,value);
            this.Send(this.LatestFtpUploadIpServiceSetupTimeMethodA);
        }

        /// <summary>
        /// Method A access failure, recorded in its own slot before it is sent, like the plain
        /// failure.
        /// </summary>
        protected void CreateFtpUploadIpServiceAccessFailureMethodA(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            this.LatestFtpUploadIpServiceAccessFailureMethodA = new FtpUploadIPServiceAccessFailureMethodA(utcTime, this.ProviderInstanceIdentity,value);
            this.Send(this.LatestFtpUploadIpServiceAccessFailureMethodA);
        }

        /// <summary>
        /// Method B counterpart of the setup time path, recorded in the Method B slot only.
        /// </summary>
        protected void CreateFtpUploadIpServiceSetupTimeMethodB(UtcTime utcTime, Duration duration, KpiMethodValue method, int sessionIdentity, bool isTimeBasedMeasurement)
        {
            var value = new IpServiceSetupTimeValue(duration,method,sessionIdentity, isTimeBasedMeasurement);
            this.LatestFtpUploadIpServiceSetupTimeMethodB = new FtpUploadIPServiceSetupTimeMethodB(utcTime, this.ProviderInstanceIdentity,value);
            this.Send(this.LatestFtpUploadIpServiceSetupTimeMethodB);
        }

        /// <summary>
        /// Method B access failure, stored in its own slot and then sent.
        /// </summary>
        protected void CreateFtpUploadIpServiceAccessFailureMethodB(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            this.LatestFtpUploadIpServiceAccessFailureMethodB = new FtpUploadIPServiceAccessFailureMethodB(utcTime, this.ProviderInstanceIdentity,value);
            this.Send(this.LatestFtpUploadIpServiceAccessFailureMethodB);
        }

        /// <summary>
        /// These private accessors only read and write their backing field with no checks, so
        /// assigning null is accepted.
        /// </summary>
        private FtpUploadIPServiceSetupTime LatestFtpUploadIpServiceSetupTime
        {
            get { return this.mostRecentFtpUploadIpServiceSetupTime; }
            set { this.mostRecentFtpUploadIpServiceSetupTime = value; }
        }

        private FtpUploadIPServiceAccessFailure LatestFtpUploadIpServiceAccessFailure
        {
            get { return this.mostRecentFtpUploadIpServiceAccessFailure; }
            set { this.mostRecentFtpUploadIpServiceAccessFailure = value; }
        }

        private FtpUploadIPServiceSetupTimeMethodA LatestFtpUploadIpServiceSetupTimeMethodA
        {
            get { return this.mostRecentFtpUploadIpServiceSetupTimeMethodA; }
            set { this.mostRecentFtpUploadIpServiceSetupTimeMethodA = value; }
        }

        private FtpUploadIPServiceAccessFailureMethodA LatestFtpUploadIpServiceAccessFailureMethodA
        {
            get { return this.mostRecentFtpUploadIpServiceAccessFailureMethodA; }
            set { this.mostRecentFtpUploadIpServiceAccessFailureMethodA = value; }
        }

        private FtpUploadIPServiceSetupTimeMethodB LatestFtpUploadIpServiceSetupTimeMethodB
        {
            get { return this.mostRecentFtpUploadIpServiceSetupTimeMethodB; }
            set { this.mostRecentFtpUploadIpServiceSetupTimeMethodB = value; }
        }

        private FtpUploadIPServiceAccessFailureMethodB LatestFtpUploadIpServiceAccessFailureMethodB
        {
            get { return this.mostRecentFtpUploadIpServiceAccessFailureMethodB; }
            set { this.mostRecentFtpUploadIpServiceAccessFailureMethodB = value; }
        }
    }
}
