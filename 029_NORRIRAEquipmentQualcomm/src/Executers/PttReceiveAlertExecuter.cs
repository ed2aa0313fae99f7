/*
 * Waits for a QChat announce alert from the device and returns its message index.
 * PttReceiveAlertExecuter registers itself as the PttReceiveAlert service and, for each Start,
 * creates a disposable session with the device serial number and ADB wrapper. The session
 * subscribes to QChatQSPAnnounceAlert messages and blocks on the session context until OnMessage
 * marks it done, optionally sends ADB shell commands to dismiss the alert dialog, and then
 * unsubscribes in every case. OnMessage accepts the first decoded alert whose index matches the
 * setting, or any alert when the setting is -1, and stores that index for the result.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal class PttReceiveAlertExecuterSession : PttBaseServiceExecuterSession<PttReceiveAlertSettings, SessionResult>
    {
        /// <summary>
        /// Sent in order as one interactive ADB shell call: a back key press, then an activity
        /// start.
        /// </summary>
        private readonly List<string> dismissAlertDialogCommands =
            new List<string>
            {
                "input keyevent KEYCODE_BACK",
                "am start com.android.qchat/com.pritatro.qchat.ui.ExitQchatActivity"
            };

        /// <summary>
        /// Index of the accepted alert; only a matching alert sets it, so it stays 0 if the wait
        /// ends any other way.
        /// </summary>
        private int messageIndex;
        private readonly List<MessageIdentity> qchatMessageIdentities = new List<MessageIdentity>
        {
            MessageIdentity.QChatQSPAnnounceAlert
        };

        public PttReceiveAlertExecuterSession(SessionContext<PttReceiveAlertSettings> sessionContext,
            IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor,
            string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
        {
        }

        public override SessionResult Start(SessionContext<PttReceiveAlertSettings> sessionContext)
        {
            // This Start never dismisses the dialog; the executer instead calls the two-argument
            // overload with its DismissDialog flag.
            return Start(sessionContext, false);
        }
        public SessionResult Start(SessionContext<PttReceiveAlertSettings> sessionContext, bool dismissDialog)
        {
            // Captures sessionContext for OnMessage; the same local function is passed to both
            // Subscribe and Unsubscribe.
            void OnMessageDelegate(DataModel.Message m)
            {
                OnMessage(sessionContext, m);
            }

            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "PttReceiveAlertExecuter::Start");
            EquipmentMonitor.Subscribe(ChannelCategory.Unique, qchatMessageIdentities, OnMessageDelegate);
            try
            {
                // Blocks until OnMessage calls Done or the context ends otherwise, so the dialog
                // is dismissed only after the wait is over.
                SessionContext.Wait();
                if (dismissDialog) DismissAlertDialog();
            }
            finally
            {
                // Placed in finally so the subscription is removed even if Wait or the dismissal
                // throws.
                EquipmentMonitor.Unsubscribe(OnMessageDelegate);
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information,
                    "PttReceiveAlertExecuter::Started to unsubscribe");
            }

            return new PttReceiveAlertSessionResult(messageIndex);
        }

        private void OnMessage(SessionContext<PttReceiveAlertSettings> context, DataModel.Message message)
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "PttReceiveAlertExecuter::OnMessage {0}",
                message);
            // A cancelled or failed context is closed on the next message of any kind, before any
            // type or decode check.
            if (context.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "!Context.IsCancelledOrFailed");
                context.Done();
                return;
            }

            // Other message types and alerts that fail to decode are skipped, and the wait keeps
            // running.
            if (!(message is QualcommQChatQSPAnnounceAlertMessage qchatAlertMessage)) return;
            if (!qchatAlertMessage.TryDecodeMessage()) return;
            Tracer.Write(TraceCategory.Debug, TraceEventType.Information,
                "PttReceiveAlertExecuter::AnnounceAlertMessage {0}, {1}", qchatAlertMessage.SubType);
            // Example: a setting of 3 accepts only an alert with index 3, while -1 accepts the
            // first alert and stores its index, say 7.
            if ((context.Settings.MessageIndex == -1) ||
                (context.Settings.MessageIndex == qchatAlertMessage.MessageIndex))
            {
                messageIndex = qchatAlertMessage.MessageIndex;
                context.Done();
            }
            else
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "PttReceiveAlertExecuter::Message {0}:{1}",
                    qchatAlertMessage.MessageIndex, context.Settings.MessageIndex);
            }
        }

        private void DismissAlertDialog()
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Information,
                "PttReceiveAlertExecuter::Dismiss the alert dialog");
            // A null reply is only traced and leaves the session result unchanged.
            if (AdbWrapper.ShellInteractive(AndroidSerialNumber, dismissAlertDialogCommands,
                    TimeSpan.FromSeconds(5)) == null)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information,
                    "PttReceiveAlertExecuter::Dismiss the alert dialog failed");
            }
        }
    }

    public class PttReceiveAlertExecuter : BaseServiceExecuter<PttReceiveAlertSettings, PttReceiveAlertSessionResult>,
        IExecuterModule, IPttReceiveAlertExecuter
    {
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;

        public PttReceiveAlertExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, NORRIRA.IdentityRepository.ServiceIdentity.PttReceiveAlert)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        /// <summary>
        /// Read on each Start and passed to the session, where it decides whether the alert dialog
        /// is dismissed.
        /// </summary>
        public bool DismissDialog { get; set; }

        /// <summary>
        /// Registers this instance for IPttReceiveAlertExecuter and adds its service identity to
        /// the caller's list.
        /// </summary>
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPttReceiveAlertExecuter>(this);
            services.Add(ServiceIdentity.PttReceiveAlert);
        }

        public override PttReceiveAlertSessionResult Start(SessionContext<PttReceiveAlertSettings> sessionContext)
        {
            using (var session = new PttReceiveAlertExecuterSession(sessionContext, EquipmentMonitor, Synchronizer,
                       AtSupervisor, androidSerialNumber, adbWrapper))
            {
                // The two-argument Start always builds a PttReceiveAlertSessionResult, so the as
                // cast succeeds; the using block disposes the session once it returns.
                return session.Start(sessionContext, DismissDialog) as PttReceiveAlertSessionResult;
            }
        }
    }
}
