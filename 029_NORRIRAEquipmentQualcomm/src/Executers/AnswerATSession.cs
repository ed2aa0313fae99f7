/*
 * Answers an incoming call on the device by sending an AT answer command through the shared AT
 * supervisor, then blocking until the command's callback reports back or ten seconds pass.
 * OnAnswer overrides the answer step of the base session, and the constructor passes the base its
 * default answer delay.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Services.Settings;
using NORRIRA.Core.Synchronization;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// The executerSession which send answer command to test UE.
    /// </summary>
    internal class AnswerATSession : BaseAnswerExecuterSession
    {
        /// <summary>
        /// Set on the AT handler before each answer command is sent.
        /// </summary>
        private readonly TimeSpan atTimeout;

        // The constructor stood nowhere (AnswerAT passes its AT timeout; the answer delay is the base's default).
        public AnswerATSession(SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, TimeSpan atTimeout)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, DefaultAnswerDelay)
        {
            this.atTimeout = atTimeout;
        }

        protected override bool OnAnswer()
        {
            bool success = false;
            // success starts false, so the method returns false unless the Answer callback runs
            // and reports Executed.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
            {
                System.Threading.AutoResetEvent resultReceived = new System.Threading.AutoResetEvent(false);               
                atHandler.Timeout = atTimeout;
                atHandler.Answer(result =>
                {
                    success = result.Executed;
                    resultReceived.Set();
                });
                // The wait's own result is ignored; if no callback arrives within ten seconds,
                // success is returned as it stands.
                resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
            });
            return success;
        }
    }
}
