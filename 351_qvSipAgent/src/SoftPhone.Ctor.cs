using VellaNix;
using qvSipVoiceEvaluator;

namespace qvSipAgent
{
    public partial class SoftPhone
    {
        /// <summary>
        /// Creates the phone engine and subscribes the handlers to its events. The jitter buffer
        /// report is subscribed only when enabled. Nothing starts until Initialize.
        /// </summary>
        public SoftPhone(ushort id, bool loggingEnabled, IAgentFunc agent, bool jitterReportEnabled, ELogLevel phoneLogLevel)
        {
            fId = id;
            fLoggingEnabled = loggingEnabled;
            fAgent = agent;
            fPhoneLogLevel = phoneLogLevel;
            fPhone = new PhoneClass();
            fRecPlayCntrl = new SoftPhoneRecorder(this);

            fPhone.OnLicenseState += AxOnLicenseState;
            fPhone.OnPhoneStarted += AxPhoneOnPhoneStarted;
            fPhone.OnAccountStatus += AxPhoneOnAccountStatus;
            fPhone.OnReadyToDial += AxPhone_OnReadyToDial;
            fPhone.OnDialingTimedOut += AxPhone_OnDialingTimedOut;
            fPhone.OnRequestToChangeCallOptions += AxPhone_OnRequestToChangeCallOptions;
            fPhone.OnDhcpOptionsResult += AxPhone_OnDhcpOptionsResult;
            fPhone.OnCallStatus += AxPhoneOnCallStatus;
            fPhone.OnNetworkStatus += AxPhone_OnNetworkStatus;
            fPhone.OnIncomingCall += AxPhoneOnIncomingCall;
            fPhone.OnCallDisconnected += AxPhoneOnCallDisconnected;
            if (jitterReportEnabled)
                fPhone.OnJitterBufferReport += AxPhoneOnJitterBufferReport;
        }
    }
}
