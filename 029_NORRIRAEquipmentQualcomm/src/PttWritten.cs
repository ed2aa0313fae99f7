// The PTT executers' names that stood nowhere, written from their callers (the Ptt*Executer files and PttFactory):
// the identities they name under other names (each points at the identity 214 holds), and the start/end call executers
// PttFactory installs (written as PttStartTeamCallExecuter is; their key sequences are guesses).
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System.Collections.Generic;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;

    internal static class ServicesIdentification
    {
        internal const ServiceIdentity PressPttButton = ServiceIdentity.PttPressPttButton;
        internal const ServiceIdentity SendAlert = ServiceIdentity.PttSendAlert;
    }

    internal static class PttServiceIdentity
    {
        internal const ServiceIdentity PttStartQChatCall = ServiceIdentity.PttStartTeamCall;
    }

    internal static class PttServiceErrorCauseIdentity
    {
        internal const ErrorCauseIdentity PttStartQChatCall = ErrorCauseIdentity.PttStartTeamCallFailure;
    }

    internal static class ErrorCauseIdentification
    {
        internal const ErrorCauseIdentity CommandTimeout = ErrorCauseIdentity.ErrorCommandTimeout;
        // Guess: no identity names an invalid response status; the command failure is the nearest.
        internal const ErrorCauseIdentity CommandResponseStatusInvalid = ErrorCauseIdentity.CommandFailure;
    }

    internal static class MessageIdentification
    {
        internal const MessageIdentity QSPMessage = MessageIdentity.QChatQspMessage;
        internal const MessageIdentity QSPCallAlert = MessageIdentity.QUALCOMM_QCHAT_QSP_CALL_ALERT;
        // Guess: the QSP in-call and out-call infos stood nowhere; the QSP announce alert and the in-call PTT messages.
        internal const MessageIdentity QSPInCallInfo = MessageIdentity.QualcommQChatIncallPTT;
        internal const MessageIdentity QSPOutcallInfo = MessageIdentity.QChatQSPAnnounceAlert;
    }

    public class PttStartCallExecuter : BaseServiceExecuter<PttStartCallSettings, SessionResult>, IExecuterModule, IPttStartCallExecuter
    {
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;

        public PttStartCallExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, ServiceIdentity.PttStartCall)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPttStartCallExecuter>(this);
            services.Add(ServiceIdentity.PttStartCall);
        }

        public override SessionResult Start(SessionContext<PttStartCallSettings> sessionContext)
        {
            using (var session = new PttStartCallExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }

    internal class PttStartCallExecuterSession : PttBaseCallExecuterSession<PttStartCallSettings>
    {
        public PttStartCallExecuterSession(SessionContext<PttStartCallSettings> sessionContext, IEquipmentMonitor monitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper, ServiceIdentity.PttStartCall, ErrorCauseIdentity.PttStartCallFailure)
        {
        }

        // Guess: the number typed on the home screen and called with the call key.
        protected override string[] CallCommands
        {
            get
            {
                return new[]
                {
                    KeyCommand(KeyEvent.KeycodeHome),
                    TextCommand(System.Convert.ToString(SessionContext.Settings.PhoneNumber, System.Globalization.CultureInfo.InvariantCulture)),
                    KeyCommand(KeyEvent.KeycodeCall)
                };
            }
        }
    }

    public class PttEndCallExecuter : BaseServiceExecuter<PttEndCallSettings, SessionResult>, IExecuterModule, IPttEndCallExecuter
    {
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;

        public PttEndCallExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, ServiceIdentity.PttEndCall)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPttEndCallExecuter>(this);
            services.Add(ServiceIdentity.PttEndCall);
        }

        public override SessionResult Start(SessionContext<PttEndCallSettings> sessionContext)
        {
            using (var session = new PttEndCallExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }

    internal class PttEndCallExecuterSession : PttBaseCallExecuterSession<PttEndCallSettings>
    {
        public PttEndCallExecuterSession(SessionContext<PttEndCallSettings> sessionContext, IEquipmentMonitor monitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper, ServiceIdentity.PttEndCall, ErrorCauseIdentity.PttEndCallFailure)
        {
        }

        // Guess: the call is ended with the back key.
        protected override string[] CallCommands
        {
            get { return new[] { KeyCommand(KeyEvent.KeycodeBack) }; }
        }
    }
}
