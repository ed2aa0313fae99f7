/*
 * Reports the NewTransmissionCount of each HiSiliconUeTdsHsdpaDlHarqInformation message as an
 * HS-SICH acknowledgement count for the shared composer base. OnActivate lists the receive task
 * for that message first and the inherited SharedComposerTask second. A decode failure yields an
 * out-of-context marker. A successful decode yields a value through Create, not CreateIfChanged.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes an Hspa Hs Sich Acknowledgement Count InfoItem.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    public class HspaHsSichAcknowledgementCountComposer : NORRIRA.Refinement.Shared.HspaHsSichAcknowledgementCountComposer
    {
        /// <summary>
        /// The receive filter admits only messages identified as
        /// HiSiliconUeTdsHsdpaDlHarqInformation and routes them to the handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation), OnHiSiliconUeTdsHsdpaDlHarqInformation),
                this.SharedComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaHsSichAcknowledgementCountComposer();
        }

        /// <summary>
        /// This method handles HiSiliconUeTdsHsdpaDlHarqInformation messages.
        /// </summary>
        /// <param name="msg">Hi Silicon Ue Tds Hsdpa Dl Harq Information</param>
        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            // When decoding fails, CreateOutOfContext is stamped with the message time. The return
            // keeps the undecoded fields from being read.
            if (!msg.TryDecodeMessage())
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Create is called for every decoded message, including when the count repeats the
            // previous one.
            this.Create(msg.UtcTime, msg.NewTransmissionCount);
        }
    }
}
