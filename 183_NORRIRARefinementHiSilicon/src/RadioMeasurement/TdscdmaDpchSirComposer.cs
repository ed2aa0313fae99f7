using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Reads DPCH SIR from the chipset message. The value is used as decoded, with no scaling.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HisiliconUeTdsUeDpchSirInformationIdentification)]
    public class TdscdmaDpchSirComposer : Shared.TdscdmaDpchSirComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The chipset receiver is offered alongside the inherited BaseComposerTask.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsUeDpchSirInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HisiliconUeTdsUeDpchSirInformationIdentification),
                                                                                 OnHiSiliconUeTdsUeDpchSirInformation),
                                              BaseComposerTask);
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaDpchSirComposer();
        }
        #endregion

        private void OnHiSiliconUeTdsUeDpchSirInformation(HiSiliconUeTdsUeDpchSirInformation msg)
        {
            // A SIR of exactly -10.0 is skipped, just like a failed decode. The comparison is
            // exact, so a value merely close to it still passes.
            if (!msg.TryDecodeMessage() || msg.DpchSir == -10.0)
            {
                return;
            }
            // The decoded SIR is passed on unchanged, unlike the DSCH composer, which rescales its
            // raw value.
            Create(msg.UtcTime, msg.DpchSir);
        }
    }
}
