/*
 * Computes an average FFCH bit rate for the Qualcomm producer from QualcommRlpRxFrames messages.
 * OnActivate registers one receive task filtered on that message identity, and BaseComposerTask is
 * not included. For a decoded message, only frames whose PHY_CHAN is 0 count, and each adds
 * PHY_CHAN_RATE divided by 10 to a running sum. The mean over those frames is passed to
 * CreateIfChanged as a Throughput in bits per second when it lies in 0 to 162600. No matching
 * frame, or a mean outside that range, leads to CreateOutOfContext.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using InformationElements = NORRIRA.InformationElement;
using SharedUtility = NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommRlpRxFrames)]
    public class CdmaFfchBitrateConfigurationComposer : Shared.CdmaFfchBitrateConfigurationComposer
    {
        /// <summary>
        /// MinValueThroughput
        /// </summary>
        private const double MinValueThroughput = 0;

        /// <summary>
        /// MaxValueThroughputCdma
        /// </summary>
        private const double MaxValueThroughputCdma = 162600;

        /// <summary>
        /// CdmaFfchBitrateConfigurationComposer Constructor.
        /// </summary>
        public CdmaFfchBitrateConfigurationComposer()
            : base()
        {
            
        }

        /// <summary>
        /// OnActivate Over riden for Receiving Message Package
        /// </summary>
        /// <returns>
        /// IComposerTask
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] {
                                                 
                ComposerTaskBuilder.Receive<QualcommRlpRxFrames>
                    (delegate(IIdentifiable msg) 
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommRlpRxFrames);
                    },
                    delegate(QualcommRlpRxFrames msg) 
                    {
                        OnQualcommRlpRxFrames(msg);
                    })
            ,});
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>
        /// IComposer
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaFfchBitrateConfigurationComposer();
        }

        /// <summary>
        /// OnQualcommRlpRxFrames
        /// </summary>
        /// <param name="msg">
        /// msg
        /// </param>
        private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
        {
            // Undecodable messages are dropped with no call.
            if (msg.TryDecodeMessage())
            {
                double throughtputSum = 0;
                int packetCounter = 0;
                foreach (var ieRlpFramesEx in msg.RlpFramesArray)
                {
                    // Frames on any PHY_CHAN other than 0 add neither to the sum nor to the count.
                    if (ieRlpFramesEx.PHY_CHAN == 0)
                    {
                	    // Example: two matching frames with PHY_CHAN_RATE 1536 and 3072 add 153.6
                	    // and 307.2, for a sum of 460.8 and a mean of 230.4.
                	    throughtputSum += ieRlpFramesEx.manual.PHY_CHAN_RATE / 10d;
                        packetCounter++;
                    }
                }

                // This uses double arithmetic, so a zero packetCounter yields NaN here rather than
                // an exception. The check that follows keeps that result from being used.
                double throughputTeams = (throughtputSum / packetCounter);
                // An empty RlpFramesArray, or one with no frame on PHY_CHAN 0, ends in the
                // out-of-context branch below.
                if (packetCounter > 0)
                {
                    // The range is inclusive on both ends, so a mean of exactly 162600 is still
                    // accepted.
                    if ((throughputTeams >= MinValueThroughput && throughputTeams <= MaxValueThroughputCdma))
                    {
                        // The mean is recomputed from the same sum and count, so it equals
                        // throughputTeams.
                        this.CreateIfChanged(msg.UtcTime, new Throughput(throughtputSum / packetCounter, Unit.BitsPerSecond));
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
				else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
