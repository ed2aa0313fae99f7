/*
 * Computes the average FFCH frame length for the Qualcomm producer from QualcommRlpRxFrames
 * messages. OnActivate registers a single receive task filtered on that message identity, with no
 * BaseComposerTask in the Choice. For a decoded message, FRAME_LEN is summed and counted over the
 * frames whose PHY_CHAN is 0. The mean is passed to CreateIfChanged as a DataSize in bytes when it
 * lies in 0 to 65535. When no frame matches, or the mean falls outside that range,
 * CreateOutOfContext is called with the message's UtcTime instead.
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
using InformationElements = NORRIRA.InformationElement;
using SharedUtility = NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommRlpRxFrames)]
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaFfchFrameLengthComposer : Shared.CdmaFfchFrameLengthComposer
    {
        /// <summary>
        /// MinValueFrameLength
        /// </summary>
        private const double MinValueFrameLength = 0;

        /// <summary>
        /// MaxValueFrameLength
        /// </summary>
        private const double MaxValueFrameLength = 65535; // word (16-bits).

        /// <summary>
        /// CdmaFfchFrameLengthComposer Constructor.
        /// </summary>
        public CdmaFfchFrameLengthComposer()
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
            return new CdmaFfchFrameLengthComposer();
        }

        /// <summary>
        /// OnQualcommRlpRxFrames
        /// </summary>
        /// <param name="msg">
        /// msg
        /// </param>
        private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
        {
            // A message that does not decode produces nothing.
            if (msg.TryDecodeMessage())
            {
                double packetSizeSum = 0;
                int packetCounter = 0;
                foreach (var ieRlpFramesEx in msg.RlpFramesArray)
                {
                    // Only PHY_CHAN 0 frames are included. For example, frames of length 20 and 45
                    // on channel 0 plus one of length 100 on channel 1 give a sum of 65 over 2
                    // frames.
                    if (ieRlpFramesEx.PHY_CHAN == 0)
                    {
                        packetSizeSum += ieRlpFramesEx.FRAME_LEN;
                        packetCounter++;
                    }
                }

                // With double division, a zero count gives NaN here instead of throwing. The
                // packetCounter check below decides whether result is used. Continuing the
                // example, 65 / 2 gives 32.5.
                double result = packetSizeSum / packetCounter;

                // No frame on PHY_CHAN 0, including an empty array, takes the out-of-context
                // branch.
                if (packetCounter > 0)
                {
                    // Both bounds are inclusive, so a mean of exactly 0 or 65535 bytes is
                    // accepted.
                    if (result >= MinValueFrameLength && result <= MaxValueFrameLength)
                    {
                        // The mean is recomputed from the same sum and count, so it equals result.
                        this.CreateIfChanged(msg.UtcTime, new DataSize(packetSizeSum / packetCounter, Unit.Byte));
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
