/*
 * Presses the PTT button on an Android device over ADB as one service. The public executer
 * registers itself with a service factory. For each Start call it builds a fresh session that
 * receives the serial number and ADB wrapper the executer was constructed with. The session builds
 * one list of shell commands and sends it in a single interactive ADB call with a 15-second limit.
 * If that call returns null it reports a command-timeout error; otherwise it checks for
 * cancellation, marks the context done and returns an empty result.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal class PttPressPttButtonExecuterSession : PttBaseServiceExecuterSession<PttPressPttButtonSettings, NORRIRA.ServiceModel.SessionResult>
    {
		#region Constructor

        public PttPressPttButtonExecuterSession(NORRIRA.ServiceModel.SessionContext<PttPressPttButtonSettings> sessionContext, IEquipmentMonitor monitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
        { 
        }

        #endregion

		#region Public Methods

        public override NORRIRA.ServiceModel.SessionResult Start(NORRIRA.ServiceModel.SessionContext<PttPressPttButtonSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttPressPttButtonExecuterSession.Start() - Sending command: Press Ptt Button");

            // The release commands come first, then an empty entry, then the press commands built
            // with argument 2, so all three groups go to the device in that order in one shell
            // session.
            List<string> cmdList = new List<string>(); 

            cmdList.AddRange(PressPttOutCommands);

            cmdList.Add(string.Empty);

            cmdList.AddRange(PressPttCommands(2));

            // A null reply within the 15 seconds is the only failure checked here; any non-null
            // reply counts as sent, whatever it contains.
            if (AdbWrapper.ShellInteractive(AndroidSerialNumber, cmdList, System.TimeSpan.FromSeconds(15)) == null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttPressPttButtonExecuterSession.Start() - Failed sending command: Press Ptt Button");
                NORRIRA.Business.ErrorCause errorCause = new NORRIRA.Business.ErrorCause((ErrorCauseIdentity)ErrorCauseIdentification.CommandTimeout, TROUBLESHOOTINGLINK_UNABLETOPULLPHONEDATAFROMPHONE);
                SessionContext.ReportErrorAndThrow(errorCause);
            }
            // Even after a reply, a cancellation or failure already recorded on the context stops
            // the session here, before it is marked done.
            SessionContext.ThrowIfCancelledOrFailed();

            // All done
            SessionContext.Done();

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttPressPttButtonExecuterSession.Start() - Successfully sent command: Press Ptt Button");

            return new NORRIRA.ServiceModel.SessionResult();
        }

        #endregion
    }

    public class PttPressPttButtonExecuter : BaseServiceExecuter<PttPressPttButtonSettings, NORRIRA.ServiceModel.SessionResult>, IExecuterModule, IPttPressPttButtonExecuter
    {
		#region Private Fields

        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;

        #endregion

		#region Constructor

        public PttPressPttButtonExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, NORRIRA.IdentityRepository.ServiceIdentity.PttPressPttButton)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        #endregion

		#region Public Methods

        public void CreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            // Registers under the IPttPressPttButtonExecuter interface and appends the
            // PressPttButton identity to the caller's list, which this method only adds to.
            factory.RegisterExecuter((IPttPressPttButtonExecuter)this);
            services.Add((NORRIRA.IdentityRepository.ServiceIdentity)ServicesIdentification.PressPttButton);
        }

        public override NORRIRA.ServiceModel.SessionResult Start(NORRIRA.ServiceModel.SessionContext<PttPressPttButtonSettings> sessionContext)
        {
            // Each call gets its own session, and the using block disposes it whether Start
            // returns or throws.
            using (PttPressPttButtonExecuterSession session = new PttPressPttButtonExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }

        #endregion
    }
}
