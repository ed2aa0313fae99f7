/*
 * Builds the list of physical channel code numbers from a HiSilicon interlayer DPCH configuration
 * request. Downlink codes come first, then uplink codes, the same block order the direction and
 * timeslot composers use. The combined list goes to CreateIfChanged. The value is marked out of
 * context when neither direction contributed. A message that fails to decode produces nothing at
 * all.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(InformationElementIdentity.TdscdmaPhysicalChannelDirection)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaPhysicalChannelCodeNumberComposer : Shared.TdscdmaPhysicalChannelCodeNumberComposer
    {
        public TdscdmaPhysicalChannelCodeNumberComposer()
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
                SharedComposerTask );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelCodeNumberComposer();
        }

        private void OnHiSiliconInterlayerTdsDpchConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var codeNumbers = new List<Int32?>();
                // Set when a JD entry matches a receive timeslot or when any BC entry is visited,
                // even if that entry adds no codes, so an empty list can still be emitted as in
                // context.
                var hasValue = false;

                // The downlink block runs only when all three inputs exist and RxTsNum is
                // positive.
                if( msg.RxDriverInfoList != null && msg.JdInfoList != null && msg.DpchDownControl != null && msg.DpchDownControl.RxTsNum > 0 )
                {
                    // Each JD entry is matched against each receive driver by TsId. A JD entry is
                    // therefore added once for every driver sharing its timeslot, and entries
                    // whose timeslot has no driver are skipped.
                    foreach( var rxDriver in msg.RxDriverInfoList )
                    {
                        var rxTsId = rxDriver.TsId;

                        foreach( var bc in msg.JdInfoList )
                        {
                            if( bc.TsId == rxTsId )
                            {
                                foreach( var cc in bc.Code )
                                {
                                    // Downlink codes are shifted up by one, while uplink codes
                                    // below are added unchanged; for example, JD codes 0 and 3
                                    // become 1 and 4.
                                    codeNumbers.Add( cc + 1 );
                                }

                                hasValue = true;
                            }
                        }
                    }
                }

                if( msg.TxDriverInfoList != null && msg.BcInfoList != null && msg.DpchUpControl != null && msg.DpchUpControl.TxTsNum > 0 )
                {
                    foreach(var bc in msg.BcInfoList)
                    {
                        foreach(var cc in bc.ChannelCode)
                        {
                            // The widened copy is compared with UInt16.MaxValue, and entries equal
                            // to it are left out of the list.
                            Int32 tmp = cc;

                            if (tmp != UInt16.MaxValue)
                            {
                                codeNumbers.Add(tmp);
                            }
                        }

                        // This is set per BC entry even when every one of its codes was filtered
                        // out.
                        hasValue = true;
                    }
                }

                if( hasValue )
                {
                    CreateIfChanged( msg.UtcTime, codeNumbers );
                }
                else
                {
                    // No downlink match and no uplink entry means there is nothing to report for
                    // this configuration.
                    CreateOutOfContext( msg.UtcTime );
                }

            }
        }
    }
}
