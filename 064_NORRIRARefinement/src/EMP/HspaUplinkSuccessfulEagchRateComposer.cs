/*
 * Computes, from each decoded TvpEulPhyInfo message, the fraction of per-TTI entries whose
 * ErntiDetected is non-zero, and passes it to CreateHspaUplinkSuccessfulEagchRateOverAllTtis. The
 * handler runs only while LatestHspaSessionType is non-null and in context. Unlike the other
 * handlers, it emits no out-of-context value when decoding fails or data is absent.
 */
using System;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(SonyEricssonMessageId.TvpEulPhyInfoId)]
    [ComposerProducerIdentity( ProducerId.EmpId )]
    public class HspaUplinkSuccessfulEagchRateComposer: NORRIRA.Refinement.Shared.HspaUplinkSuccessfulEagchRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulPhyInfo>
                ((msg) => msg.IsMessage( SonyEricssonMessageId.TvpEulPhyInfoId ), OnTvpEulPhyInfo));
            
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkSuccessfulEagchRateComposer();
        }
        
        void OnTvpEulPhyInfo(TvpEulPhyInfo msg)
        {
            if ( LatestHspaSessionType.IsNotNullAndInContext() )
            {
                if ( msg.TryDecodeMessage() && msg.OptionalPhyInformation2 != null )
                {
                    byte noOfERNTIDetected = 0;
                    
                    // Any non-zero flag counts. For example, 7 flagged entries out of 10 give 7/10
                    // = 0.7, which is passed as a fraction with Unit.Percentage.
                    foreach ( var phyInfo2 in msg.OptionalPhyInformation2.TtiPhyInformation )
                    {
                        if (phyInfo2.ErntiDetected != 0 )
                            noOfERNTIDetected++;
                    }
                    
                    // An empty list creates nothing, which avoids a division by zero.
                    if ( msg.OptionalPhyInformation2.TtiPhyInformation.Count > 0)
                        base.CreateHspaUplinkSuccessfulEagchRateOverAllTtis(msg.UtcTime, new PercentageValue(noOfERNTIDetected / (double)msg.OptionalPhyInformation2.TtiPhyInformation.Count, Unit.Percentage));
                }
            }
        }
    }
}
