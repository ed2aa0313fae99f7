/*
 * Builds two parallel lists, midamble configuration and midamble shift, from a decoded DPCH
 * configuration request, with one entry per code. Downlink entries come first, taken from JD info
 * entries whose timeslot matches a receive driver; uplink entries follow, taken from BC info
 * entries. Shifts and configurations are published together at the message's UTC time if either
 * direction contributed. Otherwise the time is marked out of context for midambles, and a message
 * that fails to decode publishes nothing.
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
    public class TdscdmaPhysicalChannelMidambleComposer : NORRIRA.Refinement.Shared.TdscdmaPhysicalChannelMidambleComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDPCHConfigReqInformation>(
                        msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation),
                        OnHiSiliconInterlayerTdsDpchConfigReqInformation),
                        this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelMidambleComposer();
        }

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The two lists grow in step, so index i in both refers to the same code.
                List<int> configurations = new List<int>();
                List<int> shifts = new List<int>();

                // This flag, not list emptiness, decides what is published: a matching JD entry
                // with CodeNum 0, or a BC entry whose codes are all 0xffff, sets it while adding
                // nothing, so empty lists can still be published.
                bool data = false;

                // Downlink needs both lists, the down control, and a receive timeslot count above
                // zero.
                if (msg.RxDriverInfoList != null && msg.JdInfoList != null
                    && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0)
                {
                    foreach (IeDriverInfo driver in msg.RxDriverInfoList)
                    {
                        byte timeslot = (byte)driver.TsId;

                        // Each driver scans every JD entry, so a JD entry is added once per driver
                        // with its timeslot; for example a JD entry for timeslot 4 with CodeNum 3
                        // adds three identical pairs per such driver.
                        foreach (IeJdInfo jd in msg.JdInfoList)
                        {
                            if (jd.TsId == timeslot)
                            {
                                for (int i = 0; i < jd.CodeNum; i++)
                                {
                                    configurations.Add((int)jd.MidambleConfiguration);
                                    shifts.Add((int)jd.MidambleShift);
                                }

                                data = true;
                            }
                        }
                    }
                }

                // TxDriverInfoList is only null-checked here; uplink entries come straight from
                // BcInfoList without any timeslot matching.
                if (msg.TxDriverInfoList != null && msg.BcInfoList != null
                    && msg.DpchUpControl != null && msg.DpchUpControl.TxTsNum > 0)
                {
                    foreach (IeBcInfo bc in msg.BcInfoList)
                    {
                        foreach (ushort item in bc.ChannelCode)
                        {
                            // Channel codes equal to 0xffff are skipped; for example ChannelCode
                            // {5, 0xffff, 7} adds two pairs.
                            if (item != 0xffff)
                            {
                                configurations.Add((int)bc.MidambleConfiguration);
                                shifts.Add((int)bc.MidambleShift);
                            }
                        }

                        // Set for every BC entry, even one that added no pair.
                        data = true;
                    }
                }

                if (data)
                {
                    // Shifts are published before configurations.
                    this.CreateMidambleShift(msg.UtcTime, shifts);
                    this.CreateMidambleConfiguration(msg.UtcTime, configurations);
                }
                else
                {
                    this.CreateMidambleOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
