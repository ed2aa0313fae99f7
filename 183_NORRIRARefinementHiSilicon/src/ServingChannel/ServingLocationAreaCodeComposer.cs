/*
 * Turns each decoded HiSilicon TD-SCDMA basic-info message into a 'Serving: LAC' value. OnActivate
 * adds a receive for that message beside the inherited BaseComposerTask, and the handler converts
 * the raw LAC field, checks it, and then either records it or marks the parameter out of context
 * at the message's UTC time.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.ServingChannel;

    /// <summary>
    /// Determines the 'Serving: LAC' parameter based on information received from a <see cref="HiSiliconUeTdsBasicInfo"/>.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfoId)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class ServingLocationAreaCodeComposer : Shared.ServingChannel.ServingLocationAreaCodeComposer
    {
        /// <summary>
        /// Choice runs whichever branch matches the incoming message: the basic-info receive below,
        /// or the inherited BaseComposerTask.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfoId), OnHiSiliconUeTdsBasicInfo),
                BaseComposerTask});
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ServingLocationAreaCodeComposer();
        }

        private void OnHiSiliconUeTdsBasicInfo(HiSiliconUeTdsBasicInfo msg)
        {
            // If decoding fails, the message produces no output at all, not even an out-of-context
            // mark.
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                LocationAreaCode locationAreaCode = new LocationAreaCode((int)msg.TdsBasicInfo.Lac);
                // A valid code goes to CreateIfChanged. An invalid one still produces a
                // timestamped out-of-context result, so a bad LAC is not just skipped.
                if (locationAreaCode.IsValid)
                    CreateIfChanged(((Message)msg).UtcTime, locationAreaCode);
                else
                    CreateOutOfContext(((Message)msg).UtcTime);
            }
        }
    }
}
