/*
 * Turns downlink GSM traffic-channel block vectors into a frame erasure rate over the blocks
 * actually sent on the radio, and emits it as a PercentageValue at each vector's time. OnActivate
 * gathers one receiver per dependency into a single choice task, so each input is handed to the
 * handler for its own type. Setup and Release messages, an invalid or non-speech Mode and
 * equipment disconnects mark the value out of context. Vectors that are out of context or hold no
 * sent blocks do the same. No state is kept between inputs, so the handlers may run in any order.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency(MessageIdentity.L3Setup)]
    [ComposerDependency(MessageIdentity.L3Release)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Fallback)]
    public sealed class FrameErasureRateActualComposer : NORRIRA.InformationElement.FrameErasureRateActualComposer
    {
        /// <summary>
        /// Each receiver pairs an identity test with a typed handler, so an input reaches only the
        /// handler for its own message or element type.
        /// </summary>
        protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<Setup>(msg => msg.IsMessage(MessageIdentity.L3Setup), OnSetupMessage),
            ComposerTaskBuilder.Receive<Release>(msg => msg.IsMessage(MessageIdentity.L3Release), OnReleaseMessage),
            ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTchBlockDownlinkVector), OnGsmTchBlockDownlinkVector),
            ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector), OnGsmAmrBlockDownlinkVector)
            );

        /// <summary>
        /// The class holds no fields, so a new instance starts with nothing carried over.
        /// </summary>
        protected override IComposer OnCreateDefault() => new FrameErasureRateActualComposer();

        /// <summary>
        /// The rate is bad-frame blocks divided by sent blocks, and items not sent on the radio
        /// count in neither. Example: 5 items, 4 of them sent and 1 of those flagged with
        /// BadFrameIndicator, give 1 / 4 = 0.25.
        /// </summary>
        private void OnGsmTchBlockDownlinkVector(GsmTchBlockDownlinkVector ie)
        {
            if (ie.InContext)
            {
                var numErrors = 0;
                var numBlocks = 0;
                foreach (var item in ie.Value.Items)
                {
                    if (item.SentRadioBlock)
                    {
                        ++numBlocks;
                        if (item.BadFrameIndicator)
                        {
                            ++numErrors;
                        }
                    }
                }
                // Guards the division: a vector with no sent blocks yields out-of-context instead
                // of a rate.
                if (numBlocks > 0)
                {
                    var value = (double)numErrors / (double)numBlocks;
                    Create(ie.UtcTime, new PercentageValue(value));
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Uses the same ratio as the TCH handler, with two differences. The vector must also
        /// report CorrectTimeslot. Bad SID_FIRST and SID_UPDATE blocks are dropped from both
        /// counts, while good blocks of those types still count as sent.
        /// </summary>
        private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
        {
            if (ie.InContext && ie.Value.CorrectTimeslot)
            {
                var numErrors = 0;
                var numBlocks = 0;
                foreach (var item in ie.Value.Items)
                {
                    if (item.SentRadioBlock)
                    {
                        if (item.BadFrameIndicator)
                        {
                            // Example: sent blocks of 3 good frames, 1 bad speech frame and 1 bad
                            // SID_UPDATE give 1 error over 4 blocks, so 0.25.
                            if (item.BlockTypeFullRateAmr != AmrFullRateBlockTypeValue.SID_FIRST && item.BlockTypeFullRateAmr != AmrFullRateBlockTypeValue.SID_UPDATE)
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
                }
                if (numBlocks > 0)
                {
                    var value = (double)numErrors / (double)numBlocks;
                    Create(ie.UtcTime, new PercentageValue(value));
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Only a Setup that decodes successfully ends the context; a failed decode is ignored.
        /// </summary>
        private void OnSetupMessage(Setup msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Same rule as Setup: a Release that fails to decode changes nothing.
        /// </summary>
        private void OnReleaseMessage(Release msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// A valid Speech mode emits nothing and leaves the next block vector to produce a value,
        /// while any other or invalid mode marks the rate out of context.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (!ie.IsValid() || ie.Value != Business.ModeValue.Speech)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect marks the rate out of context with no further checks on the element.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
