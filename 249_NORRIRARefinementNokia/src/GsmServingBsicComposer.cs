/*
 * Derives the serving cell BSIC for Nokia producers from Nokia GSM measurement and channel
 * configuration messages. OnActivate offers the two receive handlers alongside the base class
 * task. Each handler decodes its message and passes a valid BSIC, with the message's UTC time, to
 * CreateIfChanged. Otherwise it calls CreateOutOfContext, so an invalid BSIC is reported rather
 * than skipped.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// A composer for information element Gsm Serving Bsic.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NokiaLte)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaUmts)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaGsm)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdGsm)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdVoiceOverLte)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdLte)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaEvdo)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia5000Parser)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia5500)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia6600)]
    [ComposerDependency(MessageIdentity.NokiaGsmChannelConfiguration)]
    [ComposerDependency(MessageIdentity.NokiaGsmMeasurements)]
    public class GsmServingBsicComposer : Shared.GsmServingBsicComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GsmServingBsicComposer" /> class.
        /// </summary>
        public GsmServingBsicComposer()
        {
        }

        #region Methods

        /// <summary>
        /// BaseComposerTask stays in the choice, so the shared composer's handling runs alongside
        /// the two Nokia handlers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaGsmMeasurements>(msg => msg.IsMessage(MessageIdentity.NokiaGsmMeasurements), OnNokiaGsmMeasurementsMessage),
                ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.NokiaGsmChannelConfiguration), OnNokiaGsmChannelConfigurationMessage)
            );
        }

        /// <summary>
        /// Returns the Nokia subclass, so the default instance keeps these handlers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmServingBsicComposer();
        }

        private void OnNokiaGsmMeasurementsMessage(NokiaGsmMeasurements msg)
        {
            if (msg.TryDecodeMessage())
            {
                GsmBsic gsmBsic = msg.ServingCellMeasurementData.Bsic;
                if (gsmBsic.IsValid)
                {
                    CreateIfChanged(msg.UtcTime, gsmBsic);
                }
                else
                {
                    // Unlike the ARFCN composer's measurement handler, an invalid serving cell
                    // BSIC here leads to CreateOutOfContext instead of being ignored.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnNokiaGsmChannelConfigurationMessage(NokiaGsmChannelConfiguration msg)
        {
            // A failed decode produces nothing: neither a value nor CreateOutOfContext.
            if (msg.TryDecodeMessage())
            {
                GsmBsic gsmBsic = msg.Bsic;
                if (gsmBsic.IsValid)
                {
                    CreateIfChanged(msg.UtcTime, gsmBsic);
                    // The early return keeps a valid BSIC from also reaching CreateOutOfContext
                    // below. Without it, every valid value would be followed by an out-of-context
                    // call with the same time.
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }

        #endregion
    }
}
