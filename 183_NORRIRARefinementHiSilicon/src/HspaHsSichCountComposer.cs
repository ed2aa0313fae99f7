/*
 * Reports the HISICHCnt field of each HiSiliconUeTdsLTwoHsdpaInformation message as an HS-SICH
 * count for the shared composer base. OnActivate places the receive task for that message ahead of
 * the inherited SharedComposerTask. A message that fails to decode produces an out-of-context
 * marker. A decoded one passes its count, as an int, to CreateIfChanged.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes an Hspa Hs Sich Count InfoItem.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformation)]
    public class HspaHsSichCountComposer : NORRIRA.Refinement.Shared.HspaHsSichCountComposer
    {
        /// <summary>
        /// The receive filter admits only messages identified as
        /// HiSiliconUeTdsLTwoHsdpaInformation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsLTwoHsdpaInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformation), OnHiSiliconUeTdsLTwoHsdpaInformation),
                this.SharedComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaHsSichCountComposer();
        }

        /// <summary>
        /// This method handles HiSiliconUeTdsLTwoHsdpaInformation messages.
        /// </summary>
        /// <param name="msg">Hi Silicon Ue Tds Ltwo Hsdpa Information</param>
        private void OnHiSiliconUeTdsLTwoHsdpaInformation(HiSiliconUeTdsLTwoHsdpaInformation msg)
        {
            // A decode failure emits CreateOutOfContext at the message time. It then returns so
            // that HISICHCnt is never read from an undecoded message.
            if (!msg.TryDecodeMessage())
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // HISICHCnt is converted to int before it is handed to CreateIfChanged with the
            // message time.
            this.CreateIfChanged(msg.UtcTime, (int)msg.HISICHCnt);
        }
    }
}
