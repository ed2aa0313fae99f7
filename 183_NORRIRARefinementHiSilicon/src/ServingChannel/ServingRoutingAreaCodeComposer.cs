/*
 * Takes the routing area code from each decoded HiSilicon TD-SCDMA basic-info message and feeds it
 * to the inherited routing-area composer. OnActivate pairs a receive for that message with the
 * inherited BaseComposerTask, and the handler either records a valid code or marks the parameter
 * out of context at the message's UTC time.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Determines the 'serving: routing area code' parameter based on information received from a <see cref="HiSiliconUeTdsBasicInfo"/>.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfoId)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class ServingRoutingAreaCodeComposer : Shared.ServingRoutingAreaCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The handler below serves only messages carrying the basic-info identity. Every other
            // branch comes from the inherited BaseComposerTask.
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfoId), OnHiSiliconUeTdsBasicInfo),
                BaseComposerTask});
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ServingRoutingAreaCodeComposer();
        }

        private void OnHiSiliconUeTdsBasicInfo(HiSiliconUeTdsBasicInfo msg)
        {
            // An undecodable message produces nothing, so neither a value nor an out-of-context
            // mark is created.
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                RoutingAreaCode rac = new RoutingAreaCode(msg.TdsBasicInfo.Rac);
                // The raw Rac field is passed on without a cast, unlike the LAC composer. The
                // RoutingAreaCode type alone decides IsValid.
                if (rac.IsValid)
                    CreateIfChanged(((Message)msg).UtcTime, rac);
                else
                    CreateOutOfContext(((Message)msg).UtcTime);
            }
        }
    }
}
