/*
 * Turns each decoded TvpEulEtfciSelectionScheduling message into a rate: the share of per-TTI
 * transmission types equal to 2 among all entries. OnActivate joins a receiver for that message to
 * the base class's task. The handler runs only while LatestHspaSessionType is non-null and in
 * context and the message decodes; otherwise nothing is emitted.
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
using NORRIRA.Business;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(SonyEricssonMessageId.TvpEulEtfciSelectionSchedulingId)]
    [ComposerProducerIdentity( ProducerId.EmpId )]
    public class HspaUplinkDtxRateComposer: NORRIRA.Refinement.Shared.HspaUplinkDtxRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>
                ((msg) => msg.IsMessage( SonyEricssonMessageId.TvpEulEtfciSelectionSchedulingId ), OnTvpEulEtfciSelectionScheduling));
            
        }
        
        protected override IComposer OnCreateDefault()
        {
            // Returns this derived type, so copies made through OnCreateDefault keep the extra
            // message handler.
            return new HspaUplinkDtxRateComposer();
        }
        
        void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if ( LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage() )
            {
                if ( msg.OptionalTransmissionTypePerEdchTti != null )
                {
                    // Counts entries equal to 2. For example, 8 entries with 2 of them equal to 2
                    // give 2/8 = 0.25, which is passed as a fraction with Unit.Percentage.
                    uint nonSchedTransmWithIn2MsEpriod = 0;
                    
                    foreach (byte transmissionType in msg.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray)
                    {
                        if (transmissionType == 2) //2: 2ms epriod non scheduled transmission
                            nonSchedTransmWithIn2MsEpriod++;
                    }
                    
                    // An empty array would divide by zero, so it is reported out of context
                    // instead, the same as a missing transmission-type block.
                    if (msg.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray.Count > 0)
                    {
                        Create( msg.UtcTime, new PercentageValue(nonSchedTransmWithIn2MsEpriod/(double)msg.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray.Count, Unit.Percentage ) );
                    } else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }else
                {
                    CreateOutOfContext( msg.UtcTime );
                }
            }
        }
    }
}
