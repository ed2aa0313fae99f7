/*
 * Dial executers for a Qualcomm channel that choose how to dial from the current radio system
 * mode. While active, SwitchedDial subscribes to serving-system events, decodes each one and maps
 * its system mode to Lte, Cdma or Wcdma. The result is stored in a field that sessions read
 * through Mode. OnCreateSession hands the mode, as it stands at that moment, to a new session.
 * SwitchedAtDial overrides OnCreateSession to create a SwitchedAtDialSession. That session dials
 * over the AT handler, uses the CDMA dial command when the mode is Cdma and the ordinary one
 * otherwise, and waits for the dial callback to report success.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    using Message = NORRIRA.DataModel.Message;
    /// <summary>
    /// SwitchedDial class.
    /// </summary>
    public class SwitchedDial : BaseDialExecuter
    {
        #region Private Fields
        /// <summary>
        /// Last system mode decoded from a serving-system event; until one is decoded it holds
        /// default(SystemMode). OnNewMessage writes it and session creation reads it.
        /// </summary>
        private SystemMode mode;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SwitchedDial"/> class.
        /// </summary>
        /// <param name="channelIdentity">The channel identity.</param>
        public SwitchedDial(Identity channelIdentity)
            : base(channelIdentity)
        {
        }
        #endregion

        public override ValidationResults CanStart(DialSettingsParameters settings)
        {
            ValidationResults results = base.CanStart(settings);

            // A number containing a plus sign adds a validation failure to the base results; null
            // settings skip this check and leave only the base checks.
            if (settings != null && settings.PhoneNumber.Content.Contains("+"))
            {
                results.AddResult(new ValidationResult(Resources.InvalidPhoneNumberWithPlus, this, "DialCheck", null, null));
            }

            return results;
        }

        #region Protected Methods

        /// <summary>
        /// Called create a session.
        /// </summary>
        /// <param name="sessionContext">the session context.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="qualcommAtSupervisor">The at supervisor.</param>
        /// <param name="sendLogHandler">The log message sender.</param>
        /// <param name="findModuleHandler">The find chamel module handler.</param>
        /// <returns> A dial session.</returns>
        internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
        {
            // Mode is an enum passed by value, so a later serving-system event does not change the
            // mode the new session received; SendRequest is handed over as well.
            return new SwitchedDialSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, findModuleHandler, SendRequest, Mode);
        }

        /// <summary>
        /// Called when [activate].
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();

            if (EquipmentMonitor != null)
            {
                // Only Cm_Serving_System_Event messages from the Qualcomm category are requested;
                // the same OnNewMessage handler is removed on deactivation and on disposal.
                EquipmentMonitor.Subscribe(
                    ChannelCategory.Qualcomm,
                    new[]
                                    {
                                        (MessageIdentity)QualcommMessageIdentity.Cm_Serving_System_Event,
                                    },
                    OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Trace9, TraceEventType.No, "Invalid Monitor Type");
            }
        }

        /// <summary>
        /// Called when [deactivate].
        /// </summary>
        protected override void OnDeactivate()
        {
            // The handler is removed before base deactivation, the reverse of OnActivate, which
            // subscribes after base activation.
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            base.OnDeactivate();
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">Is disposing.</param>
        protected override void OnDispose(bool disposing)
        {
            // The monitor is touched only when disposing is true; a call with disposing false
            // skips the unsubscribe.
            if (disposing && EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            base.OnDispose(disposing);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets the mode.
        /// </summary>
        protected SystemMode Mode
        {
            get
            {
                return mode;
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Called when [new message].
        /// </summary>
        /// <param name="message">The message.</param>
        private void OnNewMessage(Message message)
        {
            // The identity is checked and the message cast again; a message that fails the cast or
            // TryDecodeMessage is ignored and mode keeps its previous value.
            if (message.IsMessage((MessageIdentity)QualcommMessageIdentity.Cm_Serving_System_Event))
            {
                QualcommCMServingSystemEvent servingSystemMessage = message as QualcommCMServingSystemEvent;
                if (servingSystemMessage != null && servingSystemMessage.TryDecodeMessage())
                {
                    QualcommSystemModeBit8 systemModeBit = servingSystemMessage.SystemMode;
                    // Example: an HDR event sets Cdma, a GSM, TDSCDMA or Unknown event sets Wcdma,
                    // and any value not listed reaches default and keeps the previous mode.
                    switch (systemModeBit)
                    {
                        case QualcommSystemModeBit8.LTE:
                            mode = SystemMode.Lte;
                            break;
                        case QualcommSystemModeBit8.CDMA:
                        case QualcommSystemModeBit8.HDR:
                            mode = SystemMode.Cdma;
                            break;
                        case QualcommSystemModeBit8.GSM:
                        case QualcommSystemModeBit8.WCDMA:
                        case QualcommSystemModeBit8.GSM_WCDMA:
                        case QualcommSystemModeBit8.TDSCDMA:
                        case QualcommSystemModeBit8.Unknown:
                            mode = SystemMode.Wcdma;
                            break;
                        default: 
                            break;
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// SwitchedAtDial class.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Needed")]
    public class SwitchedAtDial : SwitchedDial
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SwitchedAtDial"/> class.
        /// </summary>
        /// <param name="channelIdentity">The channel identity.</param>
        public SwitchedAtDial(Identity channelIdentity)
            : base(channelIdentity)
        {
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Called create a session.
        /// </summary>
        /// <param name="sessionContext">the session context.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="qualcommAtSupervisor">The at supervisor.</param>
        /// <param name="sendLogHandler">The log message sender.</param>
        /// <param name="findModuleHandler">The find chamel module handler.</param>
        /// <returns> A dial session.</returns>
        internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
        {
            // Unlike SwitchedDial, no SendRequest is passed; the AT session needs only the mode
            // read here.
            return new SwitchedAtDialSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, findModuleHandler, Mode);
        }
        #endregion
    }

    /// <summary>
    /// Places a call through AT commands and chooses the command from the mode fixed when the
    /// session is constructed.
    /// </summary>
    internal class SwitchedAtDialSession : BaseDialExecuterSession
    {
        /// <summary>
        /// Copied once in the constructor, so the dial path cannot change while this session runs.
        /// </summary>
        private readonly SystemMode mode;

        public SwitchedAtDialSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, SystemMode mode)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendLogHandler, findModuleHandler)
        {
            this.mode = mode;
        }

        protected SystemMode Mode
        {
            get
            {
                return mode;
            }
        }

        protected override bool OnDial(SessionContext<DialSettingsParameters> sessionContext)
        {
            var success = false;
            // UseAtHandler is given a three-second limit; success is a captured local that the
            // dial callbacks set from inside the lambda.
            this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (atHandler) =>
                {
                    try
                    {
                        // Cdma uses DialCdma, and every other mode, including the default value,
                        // uses Dial.
                        if (this.Mode == SystemMode.Cdma)
                        {
                            atHandler.DialCdma(sessionContext.Settings.PhoneNumber.Content, (result) =>
                            {
                                // The callback records whether the command executed and calls
                                // Done, so the Wait below can end before ten seconds.
                                success = result.Executed;
                                sessionContext.Done();
                            });
                        }
                        else
                        {
                            atHandler.Dial(sessionContext.Settings.PhoneNumber.Content, (result) =>
                            {
                                success = result.Executed;
                                sessionContext.Done();
                            });
                        }

                        // Waits up to ten seconds for the callback; if it never runs, success
                        // keeps its initial false.
                        sessionContext.Wait(TimeSpan.FromSeconds(10));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                });

            // True only when a dial callback reported the command as executed; an
            // OperationCanceledException is swallowed above, so cancellation yields false unless
            // the callback had already run.
            return success;
        }
    }
}
