/*
 * Turns decoded pinpoint messages in three formats (old, new and pixel) into pinpoint-added events
 * that carry only the message time. OnActivate builds one receive task per format. Each task
 * filters on message identity and forwards to CreatePinpointAdded, which drops messages that fail
 * to decode. The three ComposerDependency attributes list the same identities that the filters
 * accept.
 */
namespace NORRIRA.Refinement.Pinpoint
{
    using System;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pinpoint;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The pinpoint added composer.
    /// </summary>
    [CLSCompliant(false)]
    [ComposerDependency(MessageIdentity.Old_Message_Format)]
    [ComposerProducerIdentity(ProducerIdentity.DiscoveryPinpoint)]
    [ComposerDependency(MessageIdentity.New_Message_Format)]
    [ComposerDependency(MessageIdentity.PixelPinpoint)]
    public class PinpointAddedComposer : NORRIRA.InformationElement.PinpointAddedComposer
    {
        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Composer.IComposerTask.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // One slot per accepted format; the array size must match the number of receive tasks
            // filled below, since any unset slot would stay null.
            IComposerTask[] tasks = new IComposerTask[3];
            tasks[0] = ComposerTaskBuilder.Receive<OldMessage>(
                message => message.IsMessage(MessageIdentity.Old_Message_Format),
                message => this.CreatePinpointAdded(message));
            tasks[1] = ComposerTaskBuilder.Receive<PinpointMessage>(
                message => message.IsMessage(MessageIdentity.New_Message_Format),
                message =>
                    {
                        this.CreatePinpointAdded(message);
                    });
            tasks[2] = ComposerTaskBuilder.Receive<PixelPinpointMessage>(
                message => message.IsMessage(MessageIdentity.PixelPinpoint), message => { this.CreatePinpointAdded(message); });

            // The returned task is built by Choice from all three receive tasks, one for each
            // message format.
            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Domain.Refinement.IComposer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance; this class declares no fields of its own to pass on.
            return new PinpointAddedComposer();
        }

        /// <summary>
        /// The create pinpoint added.
        /// </summary>
        /// <param name="msg">
        /// The msg.
        /// </param>
        private void CreatePinpointAdded(DecodedMessage msg)
        {
            // A message that fails to decode produces no event. Only successful decodes reach
            // Create, and only their UTC time is passed, never a position.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.Create(msg.UtcTime);
        }
    }
}
