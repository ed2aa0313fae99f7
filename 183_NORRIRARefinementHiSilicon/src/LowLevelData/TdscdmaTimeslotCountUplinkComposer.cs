/*
 * Counts uplink TD-SCDMA channel codes from HiSilicon interlayer DPCH configuration request
 * indications and reports that count through the inherited CreateIfChanged. The handler walks the
 * first TxTsNum entries of BcInfoList and counts every channel code entry not equal to 0xFFFF. It
 * then passes the total with the message time.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformationDtIndication)]
    [ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
    public class TdscdmaTimeslotCountUplinkComposer : Shared.TdscdmaTimeslotCountUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformationDtIndication), (HiSiliconInterlayerTdsDPCHConfigReqInformation msg) => OnHiSiliconInterlayerTdsDpchConfigReqInformation(msg)),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotCountUplinkComposer();
        }

        void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the number of collected entries is used; the stored values are the code
                // positions within each timeslot.
                var hsList = new List<int>();
                
                // If any of the three parts is null, the loops are skipped and a count of 0 is
                // still reported.
                if (msg.DpchUpControl != null && msg.TxDriverInfoList != null && msg.BcInfoList != null)
                {
                    for (var i = 0; i < msg.DpchUpControl.TxTsNum; i++)
                    {
                        var bcInfo = msg.BcInfoList[i];
                        for (var j = 0; j < bcInfo.ChannelCode.Count; j++)
                        {
                            // Example: with TxTsNum 2, codes [5, 0xFFFF, 7] in the first entry and
                            // [0xFFFF] in the second give two counted entries, so 2 is reported.
                            if (bcInfo.ChannelCode[j] == 0xFFFF) continue;
                            hsList.Add(j);
                        }
                    }
                }

                CreateIfChanged(msg.UtcTime, hsList.Count);
            }
        }
    }
}
