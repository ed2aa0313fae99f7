/*
 * Computes, for each TD-SCDMA timeslot, a code count scaled by spreading factor from each decoded
 * HiSilicon interlayer DPCH configuration request. OnActivate pairs a receiver for that message
 * with the inherited SharedComposerTask, not BaseComposerTask, in a Choice. The handler fills one
 * dictionary keyed by timeslot id, downlink entries first and uplink entries second. It sends the
 * dictionary to CreateIfChanged, or marks the time out of context when the dictionary is empty.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDpchConfigReq)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotCodeCount)]
    public class TdscdmaTimeslotCodeCountComposer : NORRIRA.Refinement.Shared.TdscdmaTimeslotCodeCountComposer
    {

        #region Class overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDpchConfigReq),
                    (ComposerHandler<HiSiliconInterlayerTdsDPCHConfigReqInformation>)OnHiSiliconInterlayerTdsDpchConfigReqInformation),
                    SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotCodeCountComposer();
        }

        #endregion

        #region Eventhandlers

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var dic = new Dictionary<int, int>();
                if (msg.RxDriverInfoList != null && msg.JdInfoList != null)
                {
                    // On the downlink side, every JdInfoList entry whose TsId matches a
                    // RxDriverInfoList timeslot sets that key, and a later match overwrites an
                    // earlier one.
                    foreach (var temp in msg.RxDriverInfoList)
                    {
                        var ts = temp.TsId;
                        foreach (var jd in msg.JdInfoList)
                        {
                            // A zero Sf is skipped, which keeps 16 / Sf from dividing by zero. The
                            // division is integer: CodeNum 2 with Sf 4 gives 2 * 4 = 8.
                            if (jd.TsId == ts && jd.Sf != 0)
                            {
                                dic[ts] = jd.CodeNum * (16 / jd.Sf);
                            }
                        }
                    }
                }

                if (msg.TxDriverInfoList != null && msg.BcInfoList != null && msg.DpchUpControl != null)
                {
                    // Uplink entries are written after downlink ones, so a timeslot present in
                    // both directions keeps the uplink value.
                    for (int i = 0; i < msg.DpchUpControl.TxTsNum; i++)
                    {
                        var upJudInfo = msg.TxDriverInfoList[i];
                        var upDpchInfo = msg.BcInfoList[i];
                        int count = 0;
                        foreach (var t in upDpchInfo.ChannelCode)
                        {
                            if (t != 0xFFFF)
                            {
                                count++;
                            }
                        }

                        if (upDpchInfo.Sf.Count > 0)
                        {
                            var ts = upJudInfo.TsId;
                            // Only the first spreading factor is used. Three counted codes with
                            // Sf[0] of 8 give 3 * 2 = 6. An empty Sf list or a zero first factor
                            // leaves that timeslot out.
                            if (upDpchInfo.Sf[0] != 0)
                            {
                                dic[ts] = count * (16 / upDpchInfo.Sf[0]);
                            }

                        }
                    }
                }
                if (dic.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, dic);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
