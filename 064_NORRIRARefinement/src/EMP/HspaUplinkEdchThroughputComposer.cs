/*
 * Derives an uplink throughput from each decoded TvpTransportChannelBitrateReport while
 * LatestHspaSessionType is non-null and in context. The handler scans the report's content items
 * once. It takes the collection time from any item that carries one and sums Eul bit counts from
 * the others, then divides bits by time. A positive time and a positive bit count yield a
 * Throughput value. Any other outcome ends out of context, except the early return, which emits
 * nothing.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(SonyEricssonMessageId.TvpTransportChannelBitrateReportId)]
    [ComposerProducerIdentity( ProducerId.EmpId )]
    public class HspaUplinkEdchThroughputComposer: NORRIRA.Refinement.Shared.HspaUplinkEdchThroughputComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>
                ((msg) => msg.IsMessage( SonyEricssonMessageId.TvpTransportChannelBitrateReportId ), OnTvpTransportChannelBitrateReport));
            
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkEdchThroughputComposer();
        }
        
        void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg)
        {
            if ( LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage() )
            {
                // Both accumulators start at zero, so a report with no time item or no Eul data
                // falls through to CreateOutOfContext.
                uint collectionTime = 0;
                uint noOfBits = 0;
                foreach (var content in msg.Contents)
                {
                    if ( content.OptionalCollectionTime != null )
                    {
                        if ( content.OptionalCollectionTime.OptionalShortTime != null )
                        {
                            // The short form wins when both time forms are present, and a later
                            // time item overwrites an earlier one.
                            collectionTime = content.OptionalCollectionTime.OptionalShortTime.Time_S;
                        }else if ( content.OptionalCollectionTime.OptionalLongTime != null )
                        {
                            collectionTime = content.OptionalCollectionTime.OptionalLongTime.Time_L;
                        }
                    }else
                    {
                        if (content.OptionalTRCHINFO != null && content.OptionalTRCHINFO.OptionalFULL == null
                            || content.OptionalRachFach != null && content.OptionalRachFach.OptionalFULL == null)
                        {
                            // A TRCHINFO or RachFach item lacking its FULL part ends the handler
                            // at once, with no value created in or out of context.
                            return;
                        }else if ( content.OptionalEul != null )
                        {
                            if ( content.OptionalEul.OptionalData != null )
                                noOfBits += content.OptionalEul.OptionalData.NoOfBits;
                            else
                                noOfBits = 0;
                        }
                    }
                }
                
                if ( collectionTime > 0 )
                {
                    double ctxHspaUplinkThroughput = (noOfBits / (double)collectionTime);
                    
                    if ( noOfBits > 0 )
                    {
                        // For example, 5000 bits over a collection time of 10 give 500, which is
                        // scaled by 1000 to 500000 with Unit.Hspa_Uplink_kbps.
                        Create( msg.UtcTime, new Throughput(ctxHspaUplinkThroughput * 1000, Unit.Hspa_Uplink_kbps));
                        return;
                    }
                }
                
                CreateOutOfContext( msg.UtcTime );
            }
        }
    }
}
