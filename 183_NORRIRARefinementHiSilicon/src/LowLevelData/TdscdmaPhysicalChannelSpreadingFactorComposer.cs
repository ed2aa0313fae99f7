/*
 * Collects one spreading factor per code from a decoded DPCH configuration request, with downlink
 * values first and uplink values after. The list is published through CreateIfChanged at the
 * message's UTC time when it holds anything; otherwise the time is marked out of context. A
 * message that fails to decode publishes nothing.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    using System.Collections.Generic;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
   [ComposerDependency(InformationElementIdentity.TdscdmaPhysicalChannelTimeslot)]
    public class TdscdmaPhysicalChannelSpreadingFactorComposer : NORRIRA.Refinement.Shared.TdscdmaPhysicalChannelSpreadingFactorComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDPCHConfigReqInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation),
                    OnHiSiliconInterlayerTdsDpchConfigReqInformation);
            // The receiver is offered alongside the inherited shared task through Choice.
            tasks[1] = this.SharedComposerTask;
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelSpreadingFactorComposer();
        }

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Typed as int? for the publishing call, though only non-null values are ever
                // added.
                List<int?> spreadingFactors = new List<int?>();

                if (msg.RxDriverInfoList != null && msg.JdInfoList != null
                    && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0)
                {
                    // RxDriverInfoList is only null-checked; every JD entry counts regardless of
                    // timeslot, for example CodeNum 2 with Sf 16 and CodeNum 1 with Sf 1 give [16,
                    // 16, 1].
                    foreach (IeJdInfo info in msg.JdInfoList)
                    {
                        for (int i = 0; i < info.CodeNum; i++)
                        {
                            spreadingFactors.Add((int)info.Sf);
                        }
                    }
                }

                if (msg.TxDriverInfoList != null && msg.BcInfoList != null
                    && msg.DpchUpControl != null && msg.DpchUpControl.TxTsNum > 0)
                {
                    foreach (IeBcInfo info in msg.BcInfoList)
                    {
                        // Uplink reads each BC entry's own Sf array and skips 0xffff, so {16,
                        // 0xffff} adds only 16.
                        foreach (ushort item in info.Sf)
                        {
                            if (item != 0xffff)
                            {
                                spreadingFactors.Add((int)item);
                            }
                        }
                    }
                }

                // Emptiness decides here, so a message whose codes are all filtered out or have
                // CodeNum 0 is marked out of context.
                if (spreadingFactors.Count > 0)
                {
                    this.CreateIfChanged(msg.UtcTime, spreadingFactors);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
