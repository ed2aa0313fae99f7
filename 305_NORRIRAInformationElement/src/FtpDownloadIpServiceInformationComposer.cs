/*
 * Base class for composers that build FTP download IP service events and emit them. Each Create
 * method pairs a value with the given UTC time and this composer's ProviderInstanceIdentity to
 * build the event. It then stores the event in a per-kind private field through a private property
 * and passes it to Send. The setup-time methods build an IpServiceSetupTimeValue from separate
 * arguments, while the access-failure methods take an already built
 * NotReceivedTriggerAndSessionIdentity. Subclasses decide when each method is called; the only
 * state kept is the latest event of each of the six kinds.
 */
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Declares the six element identities this composer produces; 114690 and 114691 are the
    /// descriptor identities of FtpDownloadIPServiceSetupTime and
    /// FtpDownloadIPServiceAccessFailure.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)115111)]
    [ComposesInformationElement((InformationElementIdentity)115118)]
    [ComposesInformationElement((InformationElementIdentity)115110)]
    [ComposesInformationElement((InformationElementIdentity)114690)]
    [ComposesInformationElement((InformationElementIdentity)115117)]
    [ComposesInformationElement((InformationElementIdentity)114691)]
    public abstract class FtpDownloadIpServiceInformationComposer
        : Composer
    {
        /// <summary>
        /// Each of the six fields keeps only the latest event of its kind and is overwritten by
        /// every call to its create method. It holds its default value until that method is first
        /// called.
        /// </summary>
        FtpDownloadIPServiceAccessFailure
            _latestFtpDownloadIpServiceAccessFailure;

        FtpDownloadIPServiceSetupTime
            _latestFtpDownloadIpServiceSetupTime;

        FtpDownloadIPServiceAccessFailureMethodA
            _latestFtpDownloadIpServiceAccessFailureMethodA;

        FtpDownloadIPServiceSetupTimeMethodA
            _latestFtpDownloadIpServiceSetupTimeMethodA;

        FtpDownloadIPServiceAccessFailureMethodB
            _latestFtpDownloadIpServiceAccessFailureMethodB;

        FtpDownloadIPServiceSetupTimeMethodB
            _latestFtpDownloadIpServiceSetupTimeMethodB;

        /// <summary>
        /// The defaults give session identity 0 and a non-time-based measurement: calling with (t,
        /// d, m) builds IpServiceSetupTimeValue(d, m, 0, false). The event is stored before Send,
        /// so during and after Send the latest field refers to the event just sent.
        /// </summary>
        protected void CreateFtpDownloadIpServiceSetupTime(
            UtcTime utcTime, Duration duration, KpiMethodValue method,
            int sessionIdentity = 0, bool isTimeBasedMeasurement = false)
        {
            var value = new IpServiceSetupTimeValue(
                duration, method, sessionIdentity, isTimeBasedMeasurement);
            LatestFtpDownloadIpServiceSetupTime =
                new FtpDownloadIPServiceSetupTime(
                    utcTime, ProviderInstanceIdentity, value);
            Send(LatestFtpDownloadIpServiceSetupTime);
        }

        /// <summary>
        /// The caller supplies the complete trigger-and-session value and no defaults apply here,
        /// so session identity and the time-based flag are whatever that value carries.
        /// </summary>
        protected void CreateFtpDownloadIpServiceAccessFailure(
            UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpDownloadIpServiceAccessFailure =
                new FtpDownloadIPServiceAccessFailure(
                    utcTime, ProviderInstanceIdentity, value);
            Send(LatestFtpDownloadIpServiceAccessFailure);
        }

        /// <summary>
        /// Plain wrapper over the backing field with no checks; all six private properties follow
        /// this pattern.
        /// </summary>
        private FtpDownloadIPServiceAccessFailure
            LatestFtpDownloadIpServiceAccessFailure
        {
            get
            {
                return _latestFtpDownloadIpServiceAccessFailure;
            }
            set
            {
                _latestFtpDownloadIpServiceAccessFailure = value;
            }
        }

        private FtpDownloadIPServiceSetupTime
            LatestFtpDownloadIpServiceSetupTime
        {
            get
            {
                return _latestFtpDownloadIpServiceSetupTime;
            }
            set
            {
                _latestFtpDownloadIpServiceSetupTime = value;
            }
        }

        /// <summary>
        /// Same steps and defaults as CreateFtpDownloadIpServiceSetupTime, but it produces the
        /// MethodA event and updates only the MethodA field.
        /// </summary>
        protected void CreateFtpDownloadIpServiceSetupTimeMethodA(
            UtcTime utcTime, Duration duration, KpiMethodValue method,
            int sessionIdentity = 0, bool isTimeBasedMeasurement = false)
        {
            var value = new IpServiceSetupTimeValue(
                duration, method, sessionIdentity, isTimeBasedMeasurement);

            LatestFtpDownloadIpServiceSetupTimeMethodA =
                new FtpDownloadIPServiceSetupTimeMethodA(
                    utcTime, ProviderInstanceIdentity, value);
            Send(LatestFtpDownloadIpServiceSetupTimeMethodA);
        }

        /// <summary>
        /// Mirrors CreateFtpDownloadIpServiceAccessFailure for the MethodA event; the plain and
        /// MethodB fields are left untouched.
        /// </summary>
        protected void CreateFtpDownloadIpServiceAccessFailureMethodA(
            UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpDownloadIpServiceAccessFailureMethodA =
                new FtpDownloadIPServiceAccessFailureMethodA(
                    utcTime, ProviderInstanceIdentity, value);
            Send(LatestFtpDownloadIpServiceAccessFailureMethodA);
        }

        private FtpDownloadIPServiceAccessFailureMethodA
            LatestFtpDownloadIpServiceAccessFailureMethodA
        {
            get
            {
                return _latestFtpDownloadIpServiceAccessFailureMethodA;
            }
            set
            {
                _latestFtpDownloadIpServiceAccessFailureMethodA = value;
            }
        }

        private FtpDownloadIPServiceSetupTimeMethodA
            LatestFtpDownloadIpServiceSetupTimeMethodA
        {
            get
            {
                return _latestFtpDownloadIpServiceSetupTimeMethodA;
            }
            set
            {
                _latestFtpDownloadIpServiceSetupTimeMethodA = value;
            }
        }

        /// <summary>
        /// MethodB counterpart of the setup-time builders. The method argument goes into the value
        /// unchanged, whichever event type is built.
        /// </summary>
        protected void CreateFtpDownloadIpServiceSetupTimeMethodB(
            UtcTime utcTime, Duration duration, KpiMethodValue method,
            int sessionIdentity = 0, bool isTimeBasedMeasurement = false)
        {
            var value = new IpServiceSetupTimeValue(
                duration, method, sessionIdentity, isTimeBasedMeasurement);

            LatestFtpDownloadIpServiceSetupTimeMethodB =
                new FtpDownloadIPServiceSetupTimeMethodB(
                    utcTime, ProviderInstanceIdentity, value);
            Send(LatestFtpDownloadIpServiceSetupTimeMethodB);
        }

        /// <summary>
        /// MethodB counterpart of the access-failure builder; like the others, it stores the event
        /// before sending it.
        /// </summary>
        protected void CreateFtpDownloadIpServiceAccessFailureMethodB(
            UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpDownloadIpServiceAccessFailureMethodB =
                new FtpDownloadIPServiceAccessFailureMethodB(
                    utcTime, ProviderInstanceIdentity, value);
            Send(LatestFtpDownloadIpServiceAccessFailureMethodB);
        }

        private FtpDownloadIPServiceAccessFailureMethodB
            LatestFtpDownloadIpServiceAccessFailureMethodB
        {
            get
            {
                return _latestFtpDownloadIpServiceAccessFailureMethodB;
            }
            set
            {
                _latestFtpDownloadIpServiceAccessFailureMethodB = value;
            }
        }

        private FtpDownloadIPServiceSetupTimeMethodB
            LatestFtpDownloadIpServiceSetupTimeMethodB
        {
            get
            {
                return _latestFtpDownloadIpServiceSetupTimeMethodB;
            }
            set
            {
                _latestFtpDownloadIpServiceSetupTimeMethodB = value;
            }
        }
    }
}
