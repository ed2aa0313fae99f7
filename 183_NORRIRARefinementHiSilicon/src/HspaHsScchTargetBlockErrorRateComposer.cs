/*
 * Derives an HS-SCCH target block error rate value from each decoded
 * HiSiliconInterlayerTdsHspdschConfigReqInformation message for the shared composer base.
 * OnActivate offers the inherited BaseComposerTask, not the SharedComposerTask used by sibling
 * composers, together with a receive task for that message. The handler reads BlerTarget from the
 * first HS-SCCH entry of the first HsdpaInfo entry. It rejects values above 63 and passes the
 * value shifted down by 63 to CreateIfChanged.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes an Hspa Hs Scch Target Block Error Rate InfoItem.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation)]
    public class HspaHsScchTargetBlockErrorRateComposer : NORRIRA.Refinement.Shared.HspaHsScchTargetBlockErrorRateComposer
    {
        /// <summary>
        /// Combines the inherited BaseComposerTask with a receive task that admits only messages
        /// identified as HiSiliconInterlayerTdsHspdschConfigReqInformation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsHspdschConfigReqInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation),
                    OnHiSiliconInterlayerTdsHspdschConfigReqInformation));
        }

        /// <summary>
        /// Returns a fresh instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaHsScchTargetBlockErrorRateComposer();
        }

        /// <summary>
        /// This method handles HiSiliconInterlayerTdsHspdschConfigReqInformation messages.
        /// </summary>
        /// <param name="msg">Hi Silicon Interlayer Tds Hspdsch Config Req Information</param>
        private void OnHiSiliconInterlayerTdsHspdschConfigReqInformation(HiSiliconInterlayerTdsHspdschConfigReqInformation msg)
        {
            // Messages that fail to decode, or that lack HsdpaInfo, produce nothing.
            if (!msg.TryDecodeMessage() || msg.HsdpaInfo == null)
            {
                return;
            }

            // Only the first HsdpaInfo entry is used; without HS-SCCH entries there is nothing to
            // read.
            if (msg.HsdpaInfo[0].OptionalHsscchInfo == null)
            {
                return;
            }

            // BlerTarget is taken from the first HS-SCCH entry alone. Anything above 63 is
            // discarded without creating an item.
            if (msg.HsdpaInfo[0].OptionalHsscchInfo[0].BlerTarget > 63)
            {
                return;
            }

            // The passed value is BlerTarget minus 63, so the largest accepted value, 63, becomes
            // 0 and smaller targets fall below it.
            this.CreateIfChanged(msg.UtcTime, msg.HsdpaInfo[0].OptionalHsscchInfo[0].BlerTarget - 63);
        }
    }
}
