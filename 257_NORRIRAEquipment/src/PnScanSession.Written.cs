namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    // Written: the half of PnScanSession that stood nowhere, its constructor (as RssiScanSession's) and the follow-UE
    // task that OnFollowUE starts.
    public partial class PnScanSession
    {
        public PnScanSession(
            SessionContext<PnScanSettings> sessionContext,
            ScanChannel channel,
            TechnologyCollection technologies,
            IEnumerable<OptionCode> options,
            MeasurementPointsManager measurementPointsManager,
            PctelIdentifier pctelIdentifier,
            ScanNumberManager scanNumberManager,
            IBroker broker)
            : base(sessionContext, channel, technologies, options, measurementPointsManager, pctelIdentifier, scanNumberManager, broker)
        {
            this.settingHelper = new SettingsHelper();
            this.lockScanNumber = new object();
            this.followUeSessionIds = new Dictionary<string, List<int>>();
        }

        /// <summary>
        /// Starts a scan on the channel the followed UE is on, for each session that follows that UE.
        /// </summary>
        private IEnumerator<ITask> FollowUE(BandChannel channel, string ue)
        {
            List<int> sessionIds;
            if (ue != null && this.followUeSessionIds.TryGetValue(ue, out sessionIds))
            {
                foreach (int sessionId in sessionIds.ToArray())
                {
                    yield return new IterativeTask<BandChannel, int>(channel, sessionId, this.FollowUEStartScan);
                }
            }
        }
    }

    // Written: the follow-UE task that OnFollowUE starts stood nowhere.
    public partial class RssiScanSession
    {
        /// <summary>
        /// Starts a scan on the channel the followed UE is on, for each session that follows that UE.
        /// </summary>
        private IEnumerator<ITask> FollowUE(BandChannel channel, string ue)
        {
            List<int> sessionIds;
            if (ue != null && this.followUeSessionIds.TryGetValue(ue, out sessionIds))
            {
                foreach (int sessionId in sessionIds.ToArray())
                {
                    yield return new IterativeTask<BandChannel, int>(channel, sessionId, this.FollowUEStartScan);
                }
            }
        }
    }
}
