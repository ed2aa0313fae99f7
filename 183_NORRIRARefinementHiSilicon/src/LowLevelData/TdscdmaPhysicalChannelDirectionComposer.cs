/*
 * Produces a direction flag list from a HiSilicon interlayer DPCH configuration request. Each
 * downlink code is marked 1 and each uplink code 0, with downlink entries first. Every decoded
 * message emits through Create, not CreateIfChanged, unless no entries were seen, in which case
 * the value is marked out of context. Undecodable messages produce nothing.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(InformationElementIdentity.TdscdmaPhysicalChannelDirection)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation)]
    public class TdscdmaPhysicalChannelDirectionComposer : Shared.TdscdmaPhysicalChannelDirectionComposer
    {
        public TdscdmaPhysicalChannelDirectionComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDPCHConfigReqInformation>(
                                                          msg => msg.IsMessage( MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation )
                                                          , OnHiSiliconInterlayerTdsDpchConfigReqInformation
                                                      ),
                BaseComposerTask );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelDirectionComposer();
        }

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var bft = new List<int>();
                var hasValue = false;

                // Downlink flags are counted from CodeNum of every JD entry, without matching the
                // receive drivers' timeslots the way the code number composer does.
                if (msg.RxDriverInfoList != null && msg.JdInfoList != null && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0)
                {
                    foreach (var bc in msg.JdInfoList)
                    {
                        // One flag per code, so CodeNum values of 2 and 1 add three 1s.
                        for (int i = 0; i < bc.CodeNum; i++)
                        {
                            bft.Add(1);
                        }

                        // Marked even when CodeNum is zero, so a JD entry with no codes still
                        // makes the result in context.
                        hasValue = true;
                    }
                }

                if (msg.TxDriverInfoList != null && msg.BcInfoList != null && msg.DpchUpControl != null && msg.DpchUpControl.TxTsNum > 0)
                {
                    foreach (var bc in msg.BcInfoList)
                    {
                        foreach(var cc in bc.ChannelCode)
                        {
                            // Codes equal to 65535, the same UInt16.MaxValue filtered by the other
                            // composers, get no flag, so the lists keep the same length. For
                            // example, BC codes [4, 65535, 9] after the downlink example give [1,
                            // 1, 1, 0, 0].
                            if (cc != 65535)
                            {
                                bft.Add(0);
                            }
                        }

                        // An uplink entry counts as a value even if all its codes were filtered
                        // out.
                        hasValue = true;
                    }
                }

                if (hasValue)
                {
                    Create(msg.UtcTime, bft);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
