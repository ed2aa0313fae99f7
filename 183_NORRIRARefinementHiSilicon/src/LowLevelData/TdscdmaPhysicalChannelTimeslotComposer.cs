/*
 * Produces the timeslot of each physical channel code from a HiSilicon interlayer DPCH
 * configuration request. Downlink timeslots come before uplink ones, matching the code and
 * direction lists element by element. Every decoded message goes to CreateIfChanged, even with an
 * empty list. This composer never marks its value out of context. Undecodable messages produce
 * nothing.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(InformationElementIdentity.TdscdmaPhysicalChannelCodeNumber)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation)]
    [ComposerDependency(InformationElementIdentity.TdscdmaPhysicalChannelTimeslot)]
    public class TdscdmaPhysicalChannelTimeslotComposer : Shared.TdscdmaPhysicalChannelTimeslotComposer
    {
        public TdscdmaPhysicalChannelTimeslotComposer()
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
            return new TdscdmaPhysicalChannelTimeslotComposer();
        }

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var timeslots = new List<int>();

                if( msg.RxDriverInfoList != null && msg.JdInfoList != null && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0 )
                {
                    // Each JD entry repeats its own TsId once per code; for example, TsId 3 with
                    // CodeNum 2 adds [3, 3].
                    foreach( var jd in msg.JdInfoList )
                    {
                        for( int i = 0; i < jd.CodeNum; i++ )
                        {
                            timeslots.Add( jd.TsId );
                        }
                    }
                }

                if (msg.TxDriverInfoList != null && msg.BcInfoList != null && msg.DpchUpControl != null && msg.DpchUpControl.TxTsNum > 0)
                {
                    // The uplink pass pairs BcInfoList and TxDriverInfoList by position for the
                    // first TxTsNum entries, so both lists must hold at least that many items.
                    for (Int32 tsCnt = 0; tsCnt < msg.DpchUpControl.TxTsNum; tsCnt++)
                    {
                        var bc = msg.BcInfoList[tsCnt];
                        var ts = msg.TxDriverInfoList[tsCnt];

                        foreach (var cc in bc.ChannelCode)
                        {
                            // Filtered codes add no timeslot. For example, transmit TsId 5 with
                            // codes [2, MaxValue] extends [3, 3] to [3, 3, 5].
                            if (cc != UInt16.MaxValue)
                            {
                                timeslots.Add( ts.TsId );
                            }
                        }
                    }
                }

                // When both blocks are skipped, an empty list is passed on, and no out-of-context
                // mark is made.
                CreateIfChanged( msg.UtcTime, timeslots );
            }
        }
    }
}
