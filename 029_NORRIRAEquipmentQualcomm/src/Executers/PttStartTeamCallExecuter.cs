/*
 * Starts a push-to-talk team call on an Android device. The executer registers itself with the
 * service factory and, for each Start, builds a short-lived session that it disposes when the call
 * finishes. The session inherits subscription, command execution and outcome tracking from
 * PttBaseCallExecuterSession. It contributes only the ADB commands that open the call screen for
 * the configured team address.
 */
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.Services;
    /// <summary>
    /// Start move to Team Call executer
    /// </summary>
    public class PttStartTeamCallExecuter : BaseServiceExecuter<PttStartTeamCallSettings, SessionResult>, IExecuterModule, IPttStartTeamCallExecuter
    {
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;

        // The constructor stood nowhere; written as the other PTT executers' (PttFactory passes these two).
        public PttStartTeamCallExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, ServiceIdentity.PttStartTeamCall)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        #region IExecuterModule
        /// <summary>
        /// Registers this instance under IPttStartTeamCallExecuter and appends the service identity
        /// to the caller's list.
        /// </summary>
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPttStartTeamCallExecuter>(this);
            services.Add(PttServiceIdentity.PttStartQChatCall);
        }
        #endregion

        public override SessionResult Start(SessionContext<PttStartTeamCallSettings> sessionContext)
        {
            // A new session per Start keeps the state machine of one run out of the next, since
            // the session never resets its state. The using block disposes the session even when
            // Start throws.
            using (PttStartTeamCallExecuterSession session = new PttStartTeamCallExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }

    internal class PttStartTeamCallExecuterSession : PttBaseCallExecuterSession<PttStartTeamCallSettings>
    {
        public PttStartTeamCallExecuterSession(SessionContext<PttStartTeamCallSettings> sessionContext, IEquipmentMonitor monitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper, PttServiceIdentity.PttStartQChatCall, PttServiceErrorCauseIdentity.PttStartQChatCall)
        {
            Core.Trace.Tracer.Write(Core.Trace.TraceCategory.EquipmentService, Core.Trace.TraceEventType.Verbose, "PTT Executer '{0}' is created. Initial address: '{1}'.",
                PttServiceIdentity.PttStartQChatCall, sessionContext.Settings.TeamAddress);
        }

        protected override string[] CallCommands
        {
            get
            {
                // Built each time the property is read, so it uses the team address from the
                // current settings. The address is formatted into the shell command unquoted, so
                // it must be a single shell token. The commands stop the browser, press home
                // twice, launch the call activity with the address as an extra, press home again
                // and then key 0.
                return new[]{
                    "am force-stop com.android.chrome",
                    KeyCommand(KeyEvent.KeycodeHome),
                    KeyCommand(KeyEvent.KeycodeHome),
                    string.Format(CultureInfo.InvariantCulture, "am start -n com.motricity.dalradex.familysafety.qchat/.CallGroup --el EXTRA_ADDRESS {0} --ez AM_START_NORRIRA true", SessionContext.Settings.TeamAddress),
                    KeyCommand(KeyEvent.KeycodeHome),
                    KeyCommand(KeyEvent.Keycode0) };
            }
        }
    }
}
