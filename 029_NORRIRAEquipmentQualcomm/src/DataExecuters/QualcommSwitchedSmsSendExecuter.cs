/*
 * Sends an SMS through one of two routes, chosen from the radio technology the modem last
 * reported. OnEquipmentMonitorChanged subscribes OnNewMessage to Qualcomm CM serving-system
 * events. Each event that decodes updates two fields through SetMode and SetCurrentDigitalMode.
 * Start then reads those fields: CDMA service, or LTE whose idle digital mode is CDMA, goes
 * through an AT-command helper, and every other case goes to the inherited OnDevice send. CanStart
 * refuses a custom SMS centre and delivery reports on both routes, and OnDispose drops the event
 * subscription.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    #region using

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm;
    using NORRIRA.Equipment.Qualcomm.Executers;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    #endregion

    public class QualcommSwitchedSmsSendExecuter : SmsSendExecuter
    {
        #region Fields

        /// <summary>
        /// Radio technology of the serving system, written only by SetMode; until the first
        /// decodable serving-system event arrives it holds the enum's default value.
        /// </summary>
        private SystemMode mode;
        /// <summary>
        /// Idle digital mode reported next to the serving mode; Start consults it only when mode is
        /// Lte.
        /// </summary>
        private SystemMode currentDigitalMode;
        #endregion

        // The constructor stood nowhere (SmsFactory passes these four); the SMS wrapper is mCore's, as DataFactory gives
        // its SMS send executer.
        public QualcommSwitchedSmsSendExecuter(Identity instanceIdentity, NORRIRA.Equipment.Data.DataServiceMediator mediator, NORRIRA.Equipment.AT.IAtPortSupervisor atPortSupervisor, NORRIRA.Domain.Decoder.IMessageIdentificationManager manager)
            : base(instanceIdentity, mediator, new NORRIRA.Equipment.Data.MCoreSmsWrapper(), atPortSupervisor, manager)
        {
        }

        #region Public methods

        /// <summary>
        /// Starts the executer.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>An instance of the result received from a finished execution.</returns>
        public override SmsSendSessionResult Start(SessionContext<SmsSendSettings> sessionContext)
        {         
            // For example, mode Lte with currentDigitalMode Cdma takes the AT route, while mode
            // Lte with currentDigitalMode Wcdma or Unknown falls to the OnDevice branch.
            if ((mode == SystemMode.Cdma) ||
                ((mode == SystemMode.Lte) && (currentDigitalMode == SystemMode.Cdma)))
            {
                Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "QualcommSwitchedSmsSendExecuter::Start: Using AT commands.");
                // The helper reports errors through ReportErrorAndThrow and output through
                // WriteCallback, and the using block disposes it as soon as its Start returns or
                // throws.
                using (QualcommAtCdmaSmsSendHelper qualcommAtSmsSendHelper = new QualcommAtCdmaSmsSendHelper(AtPortSupervisor, ReportErrorAndThrow, WriteCallback))
                {
                    return qualcommAtSmsSendHelper.Start(sessionContext);
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "QualcommSwitchedSmsSendExecuter::Start: Using OnDevice when mode is " + mode + ".");
                // Wcdma, Unknown and LTE without a CDMA idle mode all end up here.
                return base.Start(sessionContext);
            }
        }

        /// <summary>
        /// Collects one result for each reason the send cannot start, so an empty collection means
        /// the executer is activated and neither unsupported option was asked for; unlike Start,
        /// the checks do not depend on the current mode.
        /// </summary>
        public override ValidationResults CanStart(bool overrideSmsCentre, bool requestDeliveryReport, string smsMessage)
        {
            ValidationResults validationResults = new ValidationResults();

            if (!IsActivated)
            {
                validationResults.AddResult(new ValidationResult(Resources.NotActivated, this, commonSR.ExecuterIsActivated, null, null, null));
            }

            // A request for a custom SMS centre is always reported as not possible.
            if (overrideSmsCentre)
            {
                validationResults.AddResult(new ValidationResult(Resources.NotPossibleToSetSMSC, this, commonSR.SMSNoOverrideSMSC, string.Empty, null));
            }

            // Delivery reports are likewise always refused.
            if (requestDeliveryReport)
            {
                validationResults.AddResult(new ValidationResult(Resources.NotPossibleToHaveDeliveryReport, this, commonSR.SMSNoDeliveryReport, string.Empty, null));
            }

            return validationResults;
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Called on dispose of object.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c>: Called from Dispose method, class is instantiated by user.
        /// <c>false</c>: Called from Destructor, class is instantiated by GarbageCollector.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            // The subscription exists only when a monitor was present, so unsubscribing is skipped
            // when there is none and when running from the finalizer.
            if (disposing && (EquipmentMonitor != null))
            {
                this.EquipmentMonitor.Unsubscribe(this.OnNewMessage);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// 'EquipmentMonitor' has changed.
        /// </summary>
        protected override void OnEquipmentMonitorChanged()
        {
            if (this.EquipmentMonitor != null)
            {
                // Only serving-system events on the service channel are requested, and these are
                // the sole input that changes mode and currentDigitalMode.
                this.EquipmentMonitor.Subscribe(ChannelCategory.Service, new MessageIdentity[] { QualcommMessageIdentification.QualcommCMServingSystemIdentity }, this.OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Instance, TraceEventType.Information, "Equipment monitor is NULL.");
            }

            base.OnEquipmentMonitorChanged();
        }

        /// <summary>
        /// Called when [new message].
        /// </summary>
        /// <param name="message">The message.</param>
        private void OnNewMessage(Message message)
        {
            // Both the identity check and the cast are needed: the identity filters the message,
            // and the cast gives access to the decoded fields.
            if (message.IsMessage(QualcommMessageIdentification.QualcommCMServingSystemIdentity))
            {
                QualcommCMServingSystemEvent systemEvent = message as QualcommCMServingSystemEvent;
                // A message that fails to cast or decode is ignored, so the previous mode and
                // currentDigitalMode stay in effect instead of being reset.
                if ((systemEvent != null) && systemEvent.TryDecodeMessage())
                {
                    this.SetMode(systemEvent);
                    this.SetCurrentDigitalMode(systemEvent);
                }
            }
        }

        /// <summary>
        /// Sets the mode.
        /// </summary>
        /// <param name="systemEvent">The system event.</param>
        private void SetMode(QualcommCMServingSystemEvent systemEvent)
        {
            // Collapses the Qualcomm mode values into four classes; AMPS and HDR count as Unknown,
            // so they take the OnDevice route in Start.
            switch (systemEvent.SystemMode)
            {
                case QualcommSystemModeBit8.NOSERVICE:
                case QualcommSystemModeBit8.AMPS:
                case QualcommSystemModeBit8.HDR:
                case QualcommSystemModeBit8.ANY:
                    this.mode = SystemMode.Unknown;
                    break;

                case QualcommSystemModeBit8.CDMA:
                // HYBRID counts as CDMA, so it takes the AT-command route in Start.
                case QualcommSystemModeBit8.HYBRID:
                    this.mode = SystemMode.Cdma;
                    break;

                case QualcommSystemModeBit8.LTE:
                    this.mode = SystemMode.Lte;
                    break;

                case QualcommSystemModeBit8.GSM:
                case QualcommSystemModeBit8.WCDMA:
                // All the TD-SCDMA variants are grouped with GSM and WCDMA.
                case QualcommSystemModeBit8.TDSCDMA:
                case QualcommSystemModeBit8.TDSCDMA_GSM_CS_FB:
                case QualcommSystemModeBit8.TDSCDMA_GSM_CS:
                    this.mode = SystemMode.Wcdma;
                    break;

                default:
                    this.mode = SystemMode.Unknown;
                    break;
            }
        }

        /// <summary>
        /// Sets the current digital mode.
        /// </summary>
        /// <param name="systemEvent">The system event.</param>
        private void SetCurrentDigitalMode(QualcommCMServingSystemEvent systemEvent)
        {
            // The idle digital mode exists only in the optional block of message versions above 2;
            // with an older message the value becomes Unknown, so LTE service then always uses
            // OnDevice.
            if (systemEvent.OptionalVersionGreaterThan2 != null)
            {
                QualcommSystemModeBit8 currentDigitalMode = systemEvent.OptionalVersionGreaterThan2.CurrentIdleDigitalMode;
                // Uses the same grouping as SetMode, apart from the order of the cases.
                switch (currentDigitalMode)
                {
                    case QualcommSystemModeBit8.LTE:
                        this.currentDigitalMode = SystemMode.Lte;
                        break;

                    case QualcommSystemModeBit8.NOSERVICE:
                    case QualcommSystemModeBit8.AMPS:
                    case QualcommSystemModeBit8.HDR:
                    case QualcommSystemModeBit8.ANY:
                        this.currentDigitalMode = SystemMode.Unknown;
                        break;

                    case QualcommSystemModeBit8.GSM:
                    case QualcommSystemModeBit8.WCDMA:
                    case QualcommSystemModeBit8.TDSCDMA:
                    case QualcommSystemModeBit8.TDSCDMA_GSM_CS_FB:
                    case QualcommSystemModeBit8.TDSCDMA_GSM_CS:
                        this.currentDigitalMode = SystemMode.Wcdma;
                        break;

                    case QualcommSystemModeBit8.CDMA:
                    case QualcommSystemModeBit8.HYBRID:
                        this.currentDigitalMode = SystemMode.Cdma;
                        break;

                    default:
                        this.currentDigitalMode = SystemMode.Unknown;
                        break;
                }
            }
            else
            {
                this.currentDigitalMode = SystemMode.Unknown;
            }
        }
        #endregion
    }
}
