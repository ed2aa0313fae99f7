/*
 * Produces Hrnti IEs for HiSilicon from Tds Hspdsch configuration request messages, adding that
 * source to the shared Hrnti composer. OnActivate places the message receiver alongside the
 * inherited task in one choice.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing
    /// <see cref="NORRIRA.InformationElement.IHrnti"/> information elements
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation_IcmDecoding)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class HrntiComposer : Shared.HrntiComposer
    {
        public HrntiComposer()
        {

        }

        protected override IComposerTask OnActivate()
        {
            // The identity predicate admits only the configuration request named in the dependency
            // attribute.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsHspdschConfigReqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation_IcmDecoding), OnHiSiliconInterlayerTdsHspdschConfigReqInformation), base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new HrntiComposer();
        }

        private void OnHiSiliconInterlayerTdsHspdschConfigReqInformation(HiSiliconInterlayerTdsHspdschConfigReqInformation msg)
        {
            // Messages that fail to decode are ignored, with no output from this handler.
            if (msg.TryDecodeMessage())
            {
                // The new Hrnti is cast to int and passed with a fixed second argument of 0 to the
                // base update.
                UpdateHrnti((int)msg.NewHrnti, 0);
            }
        }
    }
}
