/*
 * Turns each decoded HiSiliconInterlayerTdsHspdschConfigReqInformation message into a list of
 * HS-SICH midamble allocation mode values for the shared composer base. OnActivate pairs the
 * inherited SharedComposerTask with a receive task for that message. The handler reads the first
 * HsdpaInfo entry and collects one byte from the HsSichBcInfo of each HS-SCCH entry. It passes the
 * list, with the message time, to the inherited CreateIfChanged.
 */
namespace NORRIRA.Refinement.HiSilicon.Hspa
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes an Hspa Hs Sich Midamble Allocation Mode InfoItem.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation)]
    public class HspaHsSichMidambleAllocationModeComposer : NORRIRA.Refinement.Shared.HspaHsSichMidambleAllocationModeComposer
    {
        /// <summary>
        /// Combines the inherited SharedComposerTask with a receive task whose filter admits only
        /// messages identified as HiSiliconInterlayerTdsHspdschConfigReqInformation, sending them
        /// to the handler below.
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
            return new HspaHsSichMidambleAllocationModeComposer();
        }

        /// <summary>
        /// This method handles HiSiliconInterlayerTdsHspdschConfigReqInformation messages.
        /// </summary>
        /// <param name="msg">Hi Silicon Interlayer Tds Hspdsch Config Req Information</param>
        private void OnHiSiliconInterlayerTdsHspdschConfigReqInformation(HiSiliconInterlayerTdsHspdschConfigReqInformation msg)
        {
            // All work is nested under a successful decode with HsdpaInfo present; otherwise the
            // method falls through and creates nothing.
            if (msg.TryDecodeMessage() && msg.HsdpaInfo != null)
            {
                var midambleAllocMode = new List<byte>();
                // Only HsdpaInfo[0] is read. The early return when it has no HS-SCCH entries skips
                // CreateIfChanged entirely.
                if (msg.HsdpaInfo[0].OptionalHsscchInfo == null)
                {
                    return;
                }

                foreach (var info in msg.HsdpaInfo[0].OptionalHsscchInfo)
                {
                    // Entries without HsSichBcInfo contribute nothing, so the list may be shorter
                    // than OptionalHsscchInfo or empty. An empty list still reaches
                    // CreateIfChanged.
                    if (info.HsSichBcInfo != null)
                    {
                        midambleAllocMode.Add((byte)info.HsSichBcInfo.MidambleAllocMode);
                    }
                }

                // Values keep the order of the HS-SCCH entries they came from.
                this.CreateIfChanged(msg.UtcTime, midambleAllocMode);
            }
        }
    }
}
