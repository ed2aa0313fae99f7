/*
 * Builds a list of channel code indices from each decoded HiSilicon interlayer DPCH configuration
 * request. OnActivate combines a receiver for that message with the inherited BaseComposerTask in
 * a Choice. The handler puts downlink indices from JdInfoList into one list first and then uplink
 * indices from BcInfoList. Once decoding succeeds, the list always goes to CreateIfChanged, even
 * when it is empty.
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
    [ComposerDependency(InformationElementIdentity.TdscdmaPhysicalChannelConfigCommon)]
    [ComposerDependency(InformationElementIdentity.TdscdmaPhysicalChannelConfigDedicated)]
    public class TdscdmaPhysicalChannelIdentityComposer : NORRIRA.Refinement.Shared.TdscdmaPhysicalChannelIdentityComposer
    {

        #region Class overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDpchConfigReq),
                    (ComposerHandler<HiSiliconInterlayerTdsDPCHConfigReqInformation>)OnHiSiliconInterlayerTdsDpchConfigReqInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelIdentityComposer();
        }

        #endregion

        #region Eventhandlers

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Downlink and uplink indices share this one list, so an entry does not record its
                // direction, and the same value can appear more than once.
                var list = new List<int>();
                if (msg.RxDriverInfoList != null && msg.JdInfoList != null && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0)
                {
                    foreach (var temp in msg.JdInfoList)
                    {
                        // Each JdInfoList entry adds 0 through CodeNum-1, so CodeNum values 2 and
                        // 3 give 0, 1, 0, 1, 2. RxDriverInfoList and RxTsNum only gate this block
                        // and do not bound the loop.
                        for (int i = 0; i < temp.CodeNum; i++)
                        {
                            list.Add(i);
                        }
                    }
                }


                if (msg.TxDriverInfoList != null && msg.BcInfoList != null && msg.DpchUpControl != null && msg.DpchUpControl.TxTsNum > 0)
                {
                    // TxTsNum sets how many BcInfoList entries are read, starting at index 0.
                    for (int i = 0; i < msg.DpchUpControl.TxTsNum; i++)
                    {
                        var bcInfo = msg.BcInfoList[i];
                        for (int j = 0; j < bcInfo.ChannelCode.Count; j++)
                        {
                            // Position j is kept only when its code is not 0xFFFF: ChannelCode 5,
                            // 0xFFFF, 7 adds 0 and 2.
                            if (bcInfo.ChannelCode[j] != 0xFFFF)
                            {
                                list.Add(j);
                            }
                        }
                    }
                }


                CreateIfChanged(msg.UtcTime, list);
            }
        }

        #endregion
    }
}
