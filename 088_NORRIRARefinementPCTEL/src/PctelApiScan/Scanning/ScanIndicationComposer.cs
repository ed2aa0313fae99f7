/*
 * Produces a scan indication while any PCTEL API scan is running. Each decoded response, of any of
 * seven response types, re-creates the indication and records its scan ID. An executed or
 * unexecuted decoded stop request removes its scan ID, and the context is closed as soon as no IDs
 * remain.
 */
using Pctel = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;


namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Scanning
{
    [ComposerDependency(Pctel.SpectrumAnalysisResponse)]
    [ComposerDependency(Pctel.RssiChannelResponse)]
    [ComposerDependency(Pctel.ColorCodeResponse)]
    [ComposerDependency(Pctel.TopNSignalResponse)]
    [ComposerDependency(Pctel.EnhancedPowerScanResponse)]
    [ComposerDependency(Pctel.TopNPilotResponse)]
    [ComposerDependency(Pctel.EnhancedTopNSignalResponse)]
    [ComposerDependency(Pctel.StopScanRequest)]
    [ComposerProducerIdentity(ProducerId.PctelApiScan)]    
    public class ScanIndicationComposer : Shared.ScanIndicationComposer
    {
        /// <summary>
        /// A set, so repeated responses for the same scan are counted once and a single stop
        /// removes them.
        /// </summary>
        private readonly ISet<int> activeScans;

        #region Protected methods
        protected override IComposerTask OnActivate()
        {
           // Seven of the receivers share one handler through the common response base type, and
           // stop requests go to their own handler.
           return  ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<ColorCodeResponseMessage>(msg => msg.IsMessage(Pctel.ColorCodeResponse), OnApiResponseMessage),
                ComposerTaskBuilder.Receive<EnhancedPowerScanResponseMessage>(msg => msg.IsMessage(Pctel.EnhancedPowerScanResponse), OnApiResponseMessage),
                ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(msg => msg.IsMessage(Pctel.EnhancedTopNSignalResponse), OnApiResponseMessage),
                ComposerTaskBuilder.Receive<RssiChannelResponseMessage>(msg => msg.IsMessage(Pctel.RssiChannelResponse), OnApiResponseMessage),
                ComposerTaskBuilder.Receive<SpectrumAnalysisResponseMessage>(msg => msg.IsMessage(Pctel.SpectrumAnalysisResponse), OnApiResponseMessage),
                ComposerTaskBuilder.Receive<TopNPilotResponseMessage>(msg => msg.IsMessage(Pctel.TopNPilotResponse), OnApiResponseMessage),
                ComposerTaskBuilder.Receive<TopNSignalScanResponseMessage>(msg => msg.IsMessage(Pctel.TopNSignalResponse), OnApiResponseMessage),
                ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(Pctel.StopScanRequest), OnPctelApiStopScanMessage));

        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance gets its own empty scan set from the constructor.
            return new ScanIndicationComposer();
        }
        #endregion

        #region Private methods

        public ScanIndicationComposer()
        {
            this.activeScans = new HashSet<int>();
        }

        private void OnApiResponseMessage(PctelObjectResponseMessage msg)
        {
            if(msg.TryDecodeMessage())
            {
                // Fires on every decoded response, even one whose scan ID is already being
                // tracked.
                this.Create(msg.UtcTime);
                this.activeScans.Add(msg.ScanId);
            }
        }

        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Removing an ID that is not in the set changes nothing, so if the set was already
            // empty, out-of-context is emitted again.
            this.activeScans.Remove(msg.ScanId);
            if (this.activeScans.Count == 0)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion
       
    }
}
