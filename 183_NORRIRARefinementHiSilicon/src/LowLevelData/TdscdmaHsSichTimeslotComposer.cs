/*
 * Reports the HS-SICH timeslot number from the same HiSilicon interlayer HS-PDSCH configuration
 * request message that the HS-SCCH timeslot composer reads. OnActivate listens for that message
 * ahead of the inherited base task. After null and count checks, the handler reads
 * HssichTimeslotNumber from the first OptionalHsscchInfo entry of HsdpaInfo[0].
 */
#define TRACE
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaHsSichTimeslotComposer : Shared.TdscdmaHsSichTimeslotComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsHspdschConfigReqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsHspdschConfigReqInformation), OnHiSiliconInterlayerTdsHspdschConfigReqInformation),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsSichTimeslotComposer();
        }

        private void OnHiSiliconInterlayerTdsHspdschConfigReqInformation(HiSiliconInterlayerTdsHspdschConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage() && msg.HsdpaInfo != null && msg.HsdpaInfo[0] != null && msg.HsdpaInfo[0].OptionalHsscchInfo != null)
            {
                // Unlike the HS-SCCH composer, this handler needs no nested HsScchInfo object,
                // because the timeslot field sits directly on the entry.
                if (msg.HsdpaInfo[0].OptionalHsscchInfo.Count > 0 && msg.HsdpaInfo[0].OptionalHsscchInfo[0] != null)
                {
                    // Numbers of 7 or more produce no sample; e.g. 2 gives 2, and 7 gives nothing.
                    if (msg.HsdpaInfo[0].OptionalHsscchInfo[0].HssichTimeslotNumber < 7)
                    {
                        Create(msg.UtcTime, (int)msg.HsdpaInfo[0].OptionalHsscchInfo[0].HssichTimeslotNumber);
                    }
                }
            }
        }
    }
}
