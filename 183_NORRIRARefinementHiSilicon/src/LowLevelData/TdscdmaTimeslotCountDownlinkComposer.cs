/*
 * Reports how many downlink codes a HiSilicon interlayer DPCH configuration request assigns,
 * summed over its JD entries. Uplink information is not read. Each decoded message passes its
 * count to CreateIfChanged, and undecodable messages produce nothing.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaTimeslotCountDownlinkComposer : Shared.TdscdmaTimeslotCountDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDPCHConfigReqInformation>(
                                                          msg => msg.IsMessage( MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation )
                                                          , OnHiSiliconInterlayerTdsDpchConfigReqInformation
                                                      ),
                BaseComposerTask
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotCountDownlinkComposer();
        }

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation( HiSiliconInterlayerTdsDPCHConfigReqInformation msg )
        {
            if( msg.TryDecodeMessage() )
            {
                var countList = new List<Int32>();

                // If any of these inputs is missing, or RxTsNum is zero, the count stays 0 and is
                // still passed on rather than marked out of context.
                if( msg.RxDriverInfoList != null && msg.JdInfoList != null && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0 )
                {
                    foreach( var jd in msg.JdInfoList )
                    {
                        // Each JD entry adds CodeNum items, so CodeNum values of 2 and 3 give a
                        // count of 5.
                        for( int i = 0; i < jd.CodeNum; i++ )
                        {
                            countList.Add( i );
                        }
                    }
                }

                // Only the number of items is emitted; the index values stored in the list are not
                // passed on.
                CreateIfChanged( msg.UtcTime, countList.Count );
            }
        }
    }
}
