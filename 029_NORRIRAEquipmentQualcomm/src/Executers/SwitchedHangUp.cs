/*
 * Hang-up executer that keeps the phone's system mode up to date from serving-system log messages
 * and passes it to each hang-up session it creates. Activation subscribes OnNewMessage to the
 * monitor's log channel for one message identity, and deactivation and disposal remove that
 * subscription. OnNewMessage decodes each matching message and maps the reported mode into the
 * mode field. OnCreateSession then reads that field, together with the SendRequest delegate, when
 * it builds a SwitchedHangUpSession.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// Represents a switch hang up executer
    /// </summary>
    public class SwitchedHangUp : BaseHangUpExecuter
    {
        /// <summary>
        /// Written only by OnNewMessage and read when a session is created; until a matching
        /// message decodes, it holds its default value.
        /// </summary>
        private SystemMode mode;

        /// <summary>
        /// Initializes a new instance of the <see cref="SwitchedHangUp"/> class.
        /// </summary>
        /// <param name="channelIdentity">The channel identity.</param>
        public SwitchedHangUp(Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        /// <summary>
        /// Called when the session has a request to create a new session instance of type BaseHangUpExecuterSession.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="qualcommAtSupervisor"></param>
        /// <returns>
        /// A new instance of the BaseHangUpExecuterSession.
        /// </returns>
        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler)
        {
            // The session gets whatever mode OnNewMessage stored last; SendRequest is passed as a
            // delegate bound to this executer.
            return new SwitchedHangUpSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, SendRequest, mode);
        }

        protected override void OnActivate()
        {
            base.OnActivate();

            // With no monitor, no subscription is made and mode is never updated; the error is
            // traced and activation still finishes.
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Log, new[] { MessageIdentity.QcLogChannelQmiCmSystemStateEvent }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Error | TraceCategory.NorriraService, TraceEventType.Error, "Invalid in HangUpSpecial OnActivate() method - EquipmentMonitor is null", new object[0]);
            }
        }

        protected override void OnDeactivate()
        {
            if (EquipmentMonitor != null)
            {
                // The handler is removed before base deactivation, the reverse of the order used
                // in OnActivate.
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            base.OnDeactivate();
        }

        protected override void OnDispose(bool disposing)
        {
            // Disposal unsubscribes again so an executer disposed without deactivation is
            // detached; with disposing false this step is skipped.
            if (disposing && EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            base.OnDispose(disposing);
        }

        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            // The handler checks the identity and the type again, so it ignores any other message
            // that reaches it.
            if (message.IsMessage(MessageIdentity.QcLogChannelQmiCmSystemStateEvent))
            {
                QualcommCMServingSystemEvent logMessage = message as QualcommCMServingSystemEvent;

                // A failed cast or a failed decode leaves mode unchanged.
                if (logMessage != null && logMessage.TryDecodeMessage())
                {
                    // Modes outside both groups keep the previous value; for example, a Gsm event
                    // after a CdmaJapan event changes mode from Cdma to Wcdma.
                    switch (logMessage.SystemMode)
                    {
                        case Decoder.Messages.Qualcomm.QualcommSystemModeBit8.Analog:
                        case Decoder.Messages.Qualcomm.QualcommSystemModeBit8.CdmaJapan:
                            mode = SystemMode.Cdma;
                            break;
                        case Decoder.Messages.Qualcomm.QualcommSystemModeBit8.HdrJapan:
                        case Decoder.Messages.Qualcomm.QualcommSystemModeBit8.GsmUmtsCombined:
                        // GsmUmts: 210 names the same mode (GsmWcdma) so; its label stands above.
                        case Decoder.Messages.Qualcomm.QualcommSystemModeBit8.Gsm:
                        case Decoder.Messages.Qualcomm.QualcommSystemModeBit8.Umts:
                        case Decoder.Messages.Qualcomm.QualcommSystemModeBit8.TdsUmts:
                            mode = SystemMode.Wcdma;
                            break;
                    }
                }
            }
        }
    }
}
