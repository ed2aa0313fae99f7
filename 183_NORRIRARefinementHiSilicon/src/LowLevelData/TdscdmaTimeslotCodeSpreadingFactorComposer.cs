/*
 * Records the spreading factor of each TD-SCDMA timeslot from each decoded HiSilicon interlayer
 * DPCH configuration request. OnActivate joins a receiver for that message with the inherited
 * SharedComposerTask in a Choice. The handler maps timeslot id to spreading factor, first downlink
 * from JdInfoList and then uplink from BcInfoList. It passes the map through AsReadOnly to
 * CreateIfChanged, or marks the time out of context when the map is empty.
 */
using System.Collections.Generic;
using NORRIRA.Core.Utilities;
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
    public class TdscdmaTimeslotCodeSpreadingFactorComposer : NORRIRA.Refinement.Shared.TdscdmaTimeslotCodeSpreadingFactorComposer
    {

        #region Class overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDpchConfigReq),
                           (ComposerHandler<HiSiliconInterlayerTdsDPCHConfigReqInformation>)OnHiSiliconInterlayerTdsDpchConfigReqInformation), SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotCodeSpreadingFactorComposer();
        }

        #endregion

        #region Eventhandlers

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var dic = new Dictionary<int, int>();
                // Unlike the code count composer, the downlink side here needs DpchDownControl
                // with a positive RxTsNum. It then takes every JdInfoList entry without matching
                // it against RxDriverInfoList.
                if (msg.RxDriverInfoList != null && msg.JdInfoList != null && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0)
                {
                    foreach (var temp in msg.JdInfoList)
                    {
                        // A TsId listed twice keeps its last Sf, and a zero Sf is stored as it is.
                        dic[temp.TsId] = temp.Sf;
                    }
                }


                if (msg.TxDriverInfoList != null && msg.BcInfoList != null && msg.DpchUpControl != null && msg.DpchUpControl.TxTsNum > 0)
                {
                    for (int i = 0; i < msg.DpchUpControl.TxTsNum; i++)
                    {
                        var upJudInfo = msg.TxDriverInfoList[i];
                        var upDpchInfo = msg.BcInfoList[i];
                        // Timeslots with no spreading factor are skipped. Otherwise Sf[0] is
                        // stored, overwriting any downlink value for the same TsId.
                        if (upDpchInfo.Sf.Count == 0)
                        {
                            continue;
                        }
                        dic[upJudInfo.TsId] = upDpchInfo.Sf[0];
                    }
                }
                if (dic.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, dic.AsReadOnly());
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
