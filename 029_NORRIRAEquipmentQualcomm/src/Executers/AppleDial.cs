/*
 * Dials a number on a Qualcomm device and tracks which radio technology it is currently on.
 * Activation subscribes to serving-system events from the equipment monitor, and each decoded
 * event updates the stored mode. Each Start from the base class creates an AppleDialSession and
 * passes it the mode read at that moment together with SendRequest. That session uses the mode to
 * pick the CDMA, WCDMA or LTE dialing path.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    public class AppleDial : BaseDialExecuter
    {
        private SystemMode mode;

        public AppleDial(Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        /// <summary>
        /// The base validation runs first, and this check only adds to its results.
        /// </summary>
        public override ValidationResults CanStart(DialSettingsParameters settings)
        {
            ValidationResults results = base.CanStart(settings);
            // A number containing a plus sign anywhere, such as "+4612345", fails validation here,
            // so the session is never started for it.
            if ((settings != null) && settings.PhoneNumber.Content.Contains("+"))
            {
                results.AddResult(new ValidationResult(Resources.InvalidPhoneNumberWithPlus, this, "ValidatePhoneNumberNotHavingPlus", null, null));
            }
            return results;
        }

        internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
        {
            // Mode is read once here, so a serving-system event that arrives after this point does
            // not affect a dial already in progress.
            return new AppleDialSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, findModuleHandler, SendRequest, Mode);
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            if (EquipmentMonitor != null)
            {
                // Only CM serving-system events on the signaling channel are requested, so
                // OnNewMessage sees nothing else from this subscription.
                EquipmentMonitor.Subscribe(ChannelCategory.Signaling, new List<MessageIdentity>
                {
                    MessageIdentity.Qualcomm1x_CM_SERVING_SYS_EVT
                }, new Action<NORRIRA.DataModel.Message>(OnNewMessage));
            }
            else
            {
                Tracer.Write(TraceCategory.Protocol, TraceEventType.Error, "EquipmentMonitor service executer not found", new object[0]);
            }
        }

        protected override void OnDeactivate()
        {
            if (EquipmentMonitor != null)
            {
                // Unsubscribe gets a fresh delegate for the same method, which matches the one
                // passed to Subscribe by target and method.
                EquipmentMonitor.Unsubscribe(new Action<NORRIRA.DataModel.Message>(OnNewMessage));
            }
            base.OnDeactivate();
        }

        protected override void OnDispose(bool disposing)
        {
            // Unsubscribing only on explicit disposal, mirroring OnDeactivate, keeps the monitor
            // from calling back into a disposed executer.
            if ((disposing && (EquipmentMonitor != null)))
            {
                EquipmentMonitor.Unsubscribe(new Action<NORRIRA.DataModel.Message>(OnNewMessage));
            }
            base.OnDispose(disposing);
        }

        protected SystemMode Mode
        {
            get { return mode; }
        }

        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            // The identity check and the type test must both pass, and the payload must decode,
            // before the mode is changed.
            if (message.IsMessage(MessageIdentity.Qualcomm1x_CM_SERVING_SYS_EVT))
            {
                QualcommCMServingSystemEvent qcomCMServingSystemEvent = message as QualcommCMServingSystemEvent;
                if (qcomCMServingSystemEvent != null)
                {
                    if (qcomCMServingSystemEvent.TryDecodeMessage())
                    {
                        switch (qcomCMServingSystemEvent.SystemMode)
                        {
                            // GSM, HDR, WiMAX and TD-SCDMA are all treated like WCDMA, so they all
                            // use the WCDMA origination request when dialing.
                            case QualcommSystemModeBit8.Wcdma:
                            case QualcommSystemModeBit8.Gsm:
                            case QualcommSystemModeBit8.Hdr:
                            case QualcommSystemModeBit8.WiMax:
                            case QualcommSystemModeBit8.Td_Scdma:
                                mode = SystemMode.Wcdma;
                                return;
                            // Any system mode not listed here leaves the previous mode in place.
                            case QualcommSystemModeBit8.Cdma:
                            case QualcommSystemModeBit8.CdmaOrHdr:
                                mode = SystemMode.Cdma;
                                break;
                            case QualcommSystemModeBit8.Lte:
                                mode = SystemMode.Lte;
                                break;
                        }
                    }
                }
            }
        }
    }
}
