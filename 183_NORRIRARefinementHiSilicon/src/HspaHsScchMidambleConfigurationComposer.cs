/*
 * Turns each decoded HiSiliconInterlayerTdsHspdschConfigReqInformation message into a list of
 * HS-SCCH midamble configuration integers for the shared composer base. OnActivate offers the
 * inherited SharedComposerTask together with a receive task for that message. The handler reads
 * the first HsdpaInfo entry. From each HS-SCCH entry that has HsScchInfo, it keeps the midamble
 * configuration if that value is at most 16. The filtered list and the message time go to the
 * inherited CreateIfChanged.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes an Hspa Hs Scch Midamble Configuration InfoItem.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation)]
    public class HspaHsScchMidambleConfigurationComposer : NORRIRA.Refinement.Shared.HspaHsScchMidambleConfigurationComposer
    {
        /// <summary>
        /// Pairs the inherited SharedComposerTask with a receive task whose filter admits only
        /// messages identified as HiSiliconInterlayerTdsHspdschConfigReqInformation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsHspdschConfigReqInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation),
                    OnHiSiliconInterlayerTdsHspdschConfigReqInformation));
        }

        /// <summary>
        /// Returns a fresh instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaHsScchMidambleConfigurationComposer();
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

            var midambleConfiguration = new List<int>();
            // Only HsdpaInfo[0] is examined. Without HS-SCCH entries the handler returns before
            // CreateIfChanged.
            if (msg.HsdpaInfo[0].OptionalHsscchInfo == null)
            {
                return;
            }

            foreach (var info in msg.HsdpaInfo[0].OptionalHsscchInfo)
            {
                // Entries are kept only if they have HsScchInfo and a midamble configuration no
                // greater than 16. For example, values 4, 17 and 16 yield the list 4, 16. Because
                // skipped entries leave no placeholder, list positions need not match entry
                // positions.
                if (info.HsScchInfo != null && info.HsScchInfo.MidambleConfiguration <= 16)
                {
                    midambleConfiguration.Add((int)info.HsScchInfo.MidambleConfiguration);
                }
            }

            // An empty list, when every entry was filtered out, is still handed over together with
            // UtcTime.
            this.CreateIfChanged(msg.UtcTime, midambleConfiguration);
        }
    }
}
