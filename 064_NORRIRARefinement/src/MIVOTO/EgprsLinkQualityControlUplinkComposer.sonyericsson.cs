/*
 * Extends the shared uplink link-quality composer so that it also handles the Sony Ericsson TBF
 * report, alongside whatever the base task already receives. A report that carries a no-TBF
 * reassignment sets the uplink coding command to 255 and emits an out-of-context value. A report
 * that carries a TBF stores its resegment value. It emits that value only while the coding command
 * is at most 8 and the value is 0 or 1, and emits out-of-context otherwise.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using Refinement.Shared;

    [ComposerProducerIdentity(IdentityRepository.ProducerIdentities.SonyEricssonBase)]
    [ComposerDependency(MessageIdentities.SonyEricssonTvpGprsTbfRpt)]
    public class EgprsLinkQualityControlUplinkComposer : Refinement.Shared.EgprsLinkQualityControlUplinkComposer
    {
        protected  override IComposerTask OnActivate()
        {
            // Choice keeps the base task's receives active and adds this handler, which is
            // selected by message identity.
            return ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.BraneNia.TvpGprsTbfRpt>(msg => msg.IsMessage(MessageIdentities.SonyEricssonTvpGprsTbfRpt), OnTvpGprsTbfRpt));
        }

        protected  override IComposer OnCreateDefault()
        {
            return new EgprsLinkQualityControlUplinkComposer();
        }

        private void OnTvpGprsTbfRpt(NORRIRA.Decoder.Messages.BraneNia.TvpGprsTbfRpt msg)
        {
            // If decoding fails or the report has no uplink reassignment part, the composer's
            // state is left untouched.
            if (msg.TryDecodeMessage() && msg.OptionalrrTbfUl != null)
            {
                var reassignment = msg.OptionalrrTbfUl;

                if (reassignment.OptionalnoTbf != null)
                {
                    // 255 is above the bound checked below, so later TBF reports create nothing
                    // while the value stays 255.
                    ChannelCodingCommandUl = 255;
                    CreateOutOfContext(msg.UtcTime);
                }
                else if (reassignment.OptionalTBF != null)
                {
                    // The resegment value is stored even when the coding-command check below stops
                    // creation.
                    Resegmentation = reassignment.OptionalTBF.Resegment;

                    if (ChannelCodingCommandUl <= 8)
                    {
                        // For example, a resegment value of 1 is emitted as is, while 2 produces
                        // an out-of-context value.
                        if (Resegmentation < 2)
                        {
                            Create(msg.UtcTime, Resegmentation);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }
    }
}
