/*
 * Derives an average frame length from Qualcomm RLP TX frame messages. OnActivate offers a choice
 * between receiving QualcommRlpTxFrames and the inherited BaseComposerTask. For each decoded
 * message, frames on PHY_CHAN 2 are kept, their FRAME_LEN values are summed and averaged, and the
 * mean is published as a byte DataSize if it lies in 0 to 65535. A message with no matching
 * frames, or with a mean outside that range, produces an out-of-context result at the message
 * time. A message that fails to decode produces nothing.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommRlpTxFrames)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaRsch0FrameLengthComposer : Shared.CdmaRsch0FrameLengthComposer
    {
        /// <summary>
        /// Inclusive bounds on the averaged frame length; values at either end are accepted.
        /// </summary>
        private const double MinFrameLengthValue = 0;
        private const double MaxFrameLengthValue = 65535;
        #region Activate and root branch

        /// <summary>
        /// Defines the refinement flow. This protected override is called when the observer of this function is created and activated.
        /// </summary>
        /// <returns>Returns the constructed refinement flow for this function.</returns>
        protected override IComposerTask OnActivate()
        {
            IComposerTask resultShared =
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(
                        msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames),
                        this.OnQualcommRlpTxFrames),
                    this.BaseComposerTask);
            return resultShared;
        }
        /// <summary>
        /// Creates a default instance.
        /// </summary>
        /// <returns>Returns an instance of NORRIRA.Refinement.Qualcomm.CdmaRsch0FrameLengthComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRsch0FrameLengthComposer();
        }

        #endregion

        #region Handling of received IEs, Observers and Predicates

        /// <summary>
        /// Update CdmaRsch0FrameLength refiner
        /// </summary>
        /// <param name="msg">The QualcommRlpTxFrames message.</param>
        private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            // A failed decode returns without creating any result, out-of-context or otherwise.
            if (msg.TryDecodeMessage())
            {
                // The count and sum cover only channel-2 frames; frames on every other channel are
                // skipped.
                int phyChannCnt = 0;
                double len = 0;
                foreach (var item in msg.RlpFramesArray)
                {
                    if (item.PHY_CHAN == 2) //R_SCH0
                    {
                        len += item.FRAME_LEN;
                        phyChannCnt++;
                    }
                }
                // With no channel-2 frames there is nothing to average, and this branch also keeps
                // the division below from using a zero count.
                if (phyChannCnt == 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // Example: frames of 40 and 60 on channel 2, plus one frame on another
                    // channel, give len 100 and a count of 2. So res is 50 and a 50-byte DataSize
                    // is created.
                    double res = len / phyChannCnt; //(HHI-DEC-1.28.8)
                    if (res >= MinFrameLengthValue && res <= MaxFrameLengthValue)
                    {
                        this.CreateIfChanged(msg.UtcTime, new DataSize(res, Unit.Byte));
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        #endregion
    }
}
