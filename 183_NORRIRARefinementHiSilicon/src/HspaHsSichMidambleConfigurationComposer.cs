/*
 * Turns each decoded HiSiliconInterlayerTdsHspdschConfigReqInformation message into a list of
 * HS-SICH midamble configuration integers for the shared composer base. OnActivate offers the
 * inherited SharedComposerTask alongside a receive task for that message. The handler walks the
 * HS-SCCH entries of the first HsdpaInfo entry and keeps each HsSichBcInfo midamble configuration
 * that is at most 16. It passes the list and the message time to CreateIfChanged.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes an Hspa Hs Sich Midamble Configuration InfoItem.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation)]
    public class HspaHsSichMidambleConfigurationComposer : NORRIRA.Refinement.Shared.HspaHsSichMidambleConfigurationComposer
    {
        /// <summary>
        /// Pairs the inherited SharedComposerTask with a receive task that admits only messages
        /// identified as HiSiliconInterlayerTdsHspdschConfigReqInformation.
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
            return new HspaHsSichMidambleConfigurationComposer();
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

            var sichMidambleConfiguration = new List<int>();
            // Only HsdpaInfo[0] supplies HS-SCCH entries. If it has none, the handler returns
            // before CreateIfChanged.
            var hsscchInfos = msg.HsdpaInfo[0].OptionalHsscchInfo;
            if (hsscchInfos == null)
            {
                return;
            }

            foreach (var info in hsscchInfos)
            {
                // An entry is skipped if it has no HsSichBcInfo or if its midamble configuration
                // exceeds 16. For example, values 3, 20 and 0 give the list 3, 0.
                if (info.HsSichBcInfo == null || info.HsSichBcInfo.MidambleConfiguration > 16)
                {
                    continue;
                }

                sichMidambleConfiguration.Add((int)info.HsSichBcInfo.MidambleConfiguration);
            }

            // The list may be empty when every entry was skipped; it is still passed with UtcTime.
            this.CreateIfChanged(msg.UtcTime, sichMidambleConfiguration);
        }
    }
}
