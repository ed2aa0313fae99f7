/*
 * Estimates average PUSCH resource block use from Altair uplink scheduling info messages, averaged
 * over windows of about 0.1 s. Each uplink sample is capped by the resource block count of the
 * cached serving-cell downlink bandwidth element, and nothing is processed until that element is
 * present and in context. A message arriving more than 0.1 s after the window's first one triggers
 * emission of the window's truncated mean through the base class's change-detecting create. The
 * sums are then reset, and that message starts the next window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using ShardInformationElement = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.EpsServingCellDownlinkBandwidth, System.Collections.Generic.IReadOnlyList<System.Nullable<NORRIRA.Business.EpsBandwidth>>>;

namespace NORRIRA.Refinement.Altair
{
    /// <summary>
    /// Produces information element representing estimated numer of resources blocks used on physical uplink shared channel.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Altair)]
    [ComposerDependency(MessageIdentity.AltairUlSchedulingInfo)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    public class EpsPuschResourceBlocksComposer : NORRIRA.Refinement.Shared.EpsPuschResourceBlocksComposer
    {
        /// <summary>
        /// Latest downlink bandwidth element; it is used both as a gate for processing and as the
        /// source of the per-sample cap.
        /// </summary>
        private EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;
        /// <summary>
        /// Window boundaries, null between windows; lastMsg is set only when a window opens, so the
        /// emitted mean carries the window's opening time.
        /// </summary>
        private UtcTime firstMsg;
        private UtcTime lastMsg;
        /// <summary>
        /// Sum of capped samples and number of counted samples in the open window.
        /// </summary>
        private double accumulatedRb;
        private int numOfSamples;

        /// <summary>
        /// Resource block count per LTE channel bandwidth, applied as the ceiling for each sample.
        /// </summary>
        private static readonly Dictionary<EpsBandwidth?, double> BandwidthLookup = new Dictionary<EpsBandwidth?, double>()
        {
            { EpsBandwidth.Bandwidth1Dot4MHz, 6  },
            { EpsBandwidth.Bandwidth3MHz,    15 },
            { EpsBandwidth.Bandwidth5MHz,    25 },
            { EpsBandwidth.Bandwidth10MHz,   50 },
            { EpsBandwidth.Bandwidth15MHz,   75 },
            { EpsBandwidth.Bandwidth20MHz,   100 },
        };

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AltairUlSchedulingInfoMessage>(msg => msg.IsMessage(MessageIdentity.AltairUlSchedulingInfo), OnAltairUlSchedulingInfoMessage),
                ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth), OnEpsServingCellDownlinkBandwidth),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschResourceBlocksComposer();
        }

        private void OnAltairUlSchedulingInfoMessage(AltairUlSchedulingInfoMessage msg)
        {
            if (this.latestEpsServingCellDownlinkBandwidth == null || !this.latestEpsServingCellDownlinkBandwidth.IsNotNullAndInContext() || !msg.TryDecodeMessage())
            {
                return;
            }

            // An out-of-range count is flagged out of context without closing or altering the
            // current window.
            if (msg.Rb < 1 || msg.Rb > 110)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Opens a window with this message as its first sample.
            if (this.lastMsg == null)
            {
                this.SetTimeAndRb(msg.UtcTime);
                this.AccumulateRb(msg.Rb);
                return;
            }

            // With the window opened at 0 s, a message at 0.08 s joins it, while one at 0.11 s
            // first flushes the window and then starts a new one.
            var timeSpan = msg.UtcTime.Time - this.firstMsg.Time;
            if (timeSpan.TotalSeconds > 0.1)
            {
                this.CalculateRb(this.lastMsg);
                this.SetTimeAndRb(msg.UtcTime);
            }

            this.AccumulateRb(msg.Rb);
        }

        /// <summary>
        /// Takes an int; Math.Min against the double table value yields a double, which is cast
        /// back to byte before it is summed.
        /// </summary>
        private void AccumulateRb(int rb)
        { 
            // Only the first bandwidth in the list matters; if it is null, the sample is neither
            // summed nor counted.
            var bandwidth = this.latestEpsServingCellDownlinkBandwidth.Value.First();
            if (bandwidth != null)
            {
                this.accumulatedRb += (byte)Math.Min(rb, BandwidthLookup[bandwidth]);
                this.numOfSamples++;
            }
        }

        private void SetTimeAndRb(UtcTime time)
        {
            if (this.firstMsg == null)
            {
                this.firstMsg = time;
            }

            this.lastMsg = time;
        }

        private void CalculateRb(UtcTime time)
        {
            if (this.numOfSamples > 0)
            {
                // Truncating division: a sum of 75 over 2 samples emits 37. With zero samples
                // nothing is emitted, but the reset below still runs.
                base.CreateIfChanged(time, (byte)(this.accumulatedRb / this.numOfSamples));
            }
            this.numOfSamples = 0;
            this.accumulatedRb = 0;
            this.lastMsg = null;
            this.firstMsg = null;
        }

        private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
        {
            this.latestEpsServingCellDownlinkBandwidth = ie;
        }
    }
}
