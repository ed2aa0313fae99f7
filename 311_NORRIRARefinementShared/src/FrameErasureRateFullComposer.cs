/*
 * Supplies the shared handlers for a frame erasure rate counted over every item of a downlink TCH
 * or AMR block vector, whether or not it was sent on the radio, and emits it as a PercentageValue.
 * BaseComposerTask bundles these handlers into one choice task for derived composers. Setup and
 * Release messages and an invalid or non-speech Mode mark the rate out of context, and so does any
 * vector that is out of context. No state is kept between inputs.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency(MessageIdentity.L3Setup)]
    [ComposerDependency(MessageIdentity.L3Release)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class FrameErasureRateFullComposer : NORRIRA.InformationElement.FrameErasureRateFullComposer
    {
        /// <summary>
        /// Returns a new choice task on each read. Being virtual, it lets a derived class replace
        /// or extend the set of receivers.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Setup>(msg => msg.IsMessage(MessageIdentity.L3Setup), OnSetupMessage),
                    ComposerTaskBuilder.Receive<Release>(msg => msg.IsMessage(MessageIdentity.L3Release), OnReleaseMessage),
                    ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                    ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTchBlockDownlinkVector), OnGsmTchBlockDownlinkVector),
                    ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector), OnGsmAmrBlockDownlinkVector)
                    );
            }
        }
        
        /// <summary>
        /// A decoded Setup ends the context at its time; one that fails to decode changes nothing.
        /// </summary>
        private void OnSetupMessage(Setup msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Same rule for Release: only a successful decode marks the rate out of context.
        /// </summary>
        private void OnReleaseMessage(Release msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// A valid Speech mode produces nothing here, while an invalid or other mode marks the rate
        /// out of context.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (!ie.IsValid() || ie.Value != Business.ModeValue.Speech)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Counts every item. A bad frame adds to both the errors and the blocks only when
        /// BitErrors is not 127 and it is not a SID_FIRST or SID_UPDATE block. Any good frame adds
        /// to the blocks.
        /// </summary>
        private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
        {
            if (ie.InContext && ie.Value.CorrectTimeslot)
            {
                var numErrors = 0;
                var numBlocks = 0;
                foreach (var item in ie.Value.Items)
                {
                    if (item.BadFrameIndicator)
                    {
                        if (item.BitErrors != 127)
                        {
                            if (item.BlockTypeFullRateAmr != AmrFullRateBlockTypeValue.SID_FIRST && item.BlockTypeFullRateAmr != AmrFullRateBlockTypeValue.SID_UPDATE)
                            {
                                ++numErrors;
                                ++numBlocks;
                            }
                        }
                    }
                    else
                    {
                        ++numBlocks;
                    }
                }
                // Example: 4 good items, 1 bad speech item and 1 bad item with BitErrors 127 give
                // 1 / 5 = 0.2.
                double value = (double)numErrors / (double)numBlocks;
                Create(ie.UtcTime, new PercentageValue(value));
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// This is the TCH form of the same count, without the SID test. Bad frames with BitErrors
        /// 127 are left out of both counts, other bad frames add to both, and good frames add to
        /// the blocks.
        /// </summary>
        private void OnGsmTchBlockDownlinkVector(GsmTchBlockDownlinkVector ie)
        {
            if (ie.InContext)
            {
                var numErrors = 0;
                var numBlocks = 0;
                foreach (var item in ie.Value.Items)
                {
                    if (item.BadFrameIndicator)
                    {
                        if (item.BitErrors != 127)
                        {
                            ++numErrors;
                            ++numBlocks;
                        }
                    }
                    else
                    {
                        ++numBlocks;
                    }
                }
                // Example: 3 good items and 1 bad item with BitErrors 12 give 1 / 4 = 0.25.
                double value = (double)numErrors / (double)numBlocks;
                Create(ie.UtcTime, new PercentageValue(value));
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
