/*
 * Counts rank indication reports from each decoded Quavilor LPHY channel quality message, next to
 * the base class's shared task. Each message adds one to the counter for its reported rank. The
 * base class is then asked, with the message time, whether a sample is due.
 */
namespace NORRIRA.Refinement.Quavilor.LowLevelData
{
    using NORRIRA.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using InformationElement = NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Counts rank indication reports from the Quavilor LPHY channel quality message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor), ComposerDependency(MessageIdentity.QuavilorLphyChannelQualityInfo)]
    public class EpsRankIndicationCountComposer : NORRIRA.Refinement.Shared.EpsRankIndicationCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QuavilorLphyChannelQualityInfoMessage>(delegate (IIdentifiable msg) {
                return msg.IsMessage(MessageIdentity.QuavilorLphyChannelQualityInfo);
            }, new ComposerHandler<QuavilorLphyChannelQualityInfoMessage>(this.OnQuavilorLphyChannelQualityInfoMessage)), base.SharedComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRankIndicationCountComposer();
        }

        private void OnQuavilorLphyChannelQualityInfoMessage(QuavilorLphyChannelQualityInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each decoded message adds exactly one report for its Ri value, and a message
                // that fails to decode is not counted.
                base.UpdateEpsRankIndicationCounter(msg.Ri, 1);
                // This runs after the counter update, so anything the base class creates at this
                // time can already include the current message's rank.
                base.CreateIfTimeToCreate(msg.UtcTime);
            }
        }
    }
}
