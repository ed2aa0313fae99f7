/*
 * Ends a call by sending diagnostic request messages, and tracks which radio technology the modem
 * is serving so that the end request can carry a matching call mode. While it is active,
 * HangupCommon listens for serving-system events and maps each decoded system mode to Wcdma, Cdma
 * or Lte in a field. Each new session receives the field's value at the moment it is created,
 * together with the SendRequest delegate and the AT supervisor. OnActivate subscribes to the
 * events, and both OnDeactivate and dispose unsubscribe.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using Core.Synchronization;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Equipment.Framework;
    using Equipment.Qualcomm.LogBuilder;
    using IdentityRepository;
    using ServiceModel;
    using Services.SettingsModel;


    public class HangupCommon : BaseHangUpExecuter
    {
        /// <summary>
        /// SystemMode 
        /// </summary>
        private SystemMode mode;

        /// <summary>
        /// Initializes a new instance of the <see cref="HangupCommon"/> class.
        /// </summary>
        /// <param name="channelIdentity">The channel identity.</param>
        public HangupCommon(Identity channelIdentity) : base(channelIdentity)
        {
        }

        /// <summary>
        /// Called to create the session.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="qualcommAtSupervisor">The supervisor.</param>
        /// <param name="sendLogHandler">The logging handler.</param>
        /// <returns>The session.</returns>
        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext,
            IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler)
        {
            // SendRequest is handed over as a delegate, so the session's requests go out through
            // this executer.
            return new HangUpCommonSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, SendRequest, mode);
        }

        /// <summary>
        /// Handles the Activate event.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            // Without a monitor, no serving-system events arrive, so only a warning is traced and
            // sessions get the unset mode.
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Messages, new[] { QualcommCMServingSystemEvent.MessageIdentity },
                OnNewMessage);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Warning, ObfuscatedResources.L1_T25749_QC);
            }
        }

        /// <summary>
        /// Handles the Deactivate event.
        /// </summary>
        protected override void OnDeactivate()
        {
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            base.OnDeactivate();
        }

        /// <summary>
        /// Releases the resources held by the executer.
        /// </summary>
        /// <param name="disposing">Whether the object is being disposed explicitly.</param>
        protected override void OnDispose(bool disposing)
        {
            // Dispose unsubscribes as well, which covers an executer that is disposed without
            // being deactivated first.
            if (disposing && EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            base.OnDispose(disposing);
        }

        private void OnNewMessage(Message message)
        {
            // Checks the identity first and then the type, and drops events that fail to decode,
            // leaving the mode unchanged.
            if (message.IsMessage(QualcommCMServingSystemEvent.MessageIdentity))
            {
                QualcommCMServingSystemEvent serviceSystemEvent = message as QualcommCMServingSystemEvent;
                if (serviceSystemEvent != null)
                {
                    if (serviceSystemEvent.TryDecodeMessage())
                    {
                        // GSM, GW, GWL, TDS and WCDMA all count as Wcdma, CDMA and HDR count as
                        // Cdma, and LTE counts as Lte; any other value keeps the previous mode.
                        // Example: after an LTE event the field is Lte, and a later HDR event
                        // switches it to Cdma.
                        switch (serviceSystemEvent.SystemMode)
                        {
                            case QualcommSystemModeBit8.SystemMode_GSM:
                            case QualcommSystemModeBit8.SystemMode_GW:
                            case QualcommSystemModeBit8.SystemMode_GWL:
                            case QualcommSystemModeBit8.SystemMode_TDS:
                            case QualcommSystemModeBit8.SystemMode_WCDMA:
                                {
                                    mode = SystemMode.Wcdma;
                                    break;
                                }
                            case QualcommSystemModeBit8.SystemMode_CDMA:
                            case QualcommSystemModeBit8.SystemMode_HDR:
                                {
                                    mode = SystemMode.Cdma;
                                    break;
                                }
                            case QualcommSystemModeBit8.SystemMode_LTE:
                                {
                                    mode = SystemMode.Lte;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }
                }
            }
        }
    }
}
