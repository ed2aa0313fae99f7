/*
 * Reports the HS-SCCH timeslot from HiSilicon interlayer TD-SCDMA HS-PDSCH configuration request
 * messages. OnActivate listens for that message ahead of the inherited base task. The handler
 * walks HsdpaInfo[0] to the first OptionalHsscchInfo entry and its HsScchInfo, checking each link
 * for null, and creates a sample from TsId.
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaHsScchTimeslotComposer : Shared.TdscdmaHsScchTimeslotComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsHspdschConfigReqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation), OnHiSiliconInterlayerTdsHspdschConfigReqInformation),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsScchTimeslotComposer();
        }

        private void OnHiSiliconInterlayerTdsHspdschConfigReqInformation(HiSiliconInterlayerTdsHspdschConfigReqInformation msg)
        {
            // Only the first HsdpaInfo entry and the first HS-SCCH entry are read, and an empty
            // OptionalHsscchInfo list ends the handler here.
            if (msg.TryDecodeMessage() && msg.HsdpaInfo != null && msg.HsdpaInfo[0] != null 
                && msg.HsdpaInfo[0].OptionalHsscchInfo != null && msg.HsdpaInfo[0].OptionalHsscchInfo.Count > 0)
            {
                if (msg.HsdpaInfo[0].OptionalHsscchInfo[0] != null && msg.HsdpaInfo[0].OptionalHsscchInfo[0].HsScchInfo != null)
                {
                    // Values of 7 or more, like any failed null check, produce no sample at all,
                    // not even an out-of-context one; e.g. TsId 3 gives 3, and TsId 9 gives
                    // nothing.
                    if (msg.HsdpaInfo[0].OptionalHsscchInfo[0].HsScchInfo.TsId < 7)
                    {
                        Create(msg.UtcTime, (int)msg.HsdpaInfo[0].OptionalHsscchInfo[0].HsScchInfo.TsId);
                    }
                }
            }
        }
    }
}
