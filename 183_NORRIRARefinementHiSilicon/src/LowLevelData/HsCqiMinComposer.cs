/*
 * Tracks the lowest CQI TBS index reported in HiSilicon HSDPA CQI information messages. The
 * handler runs alongside the inherited base task and emits a value only when an index falls below
 * the latest in-context minimum. After an out-of-context mark, the next valid index starts a fresh
 * minimum. Failed decodes, a missing CQI block and zero indices all mark the value out of context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaCqiInformation )]
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    public class HsCqiMinComposer : Shared.HsCqiMinComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaCqiInformation>(
                                                           msg => msg.IsMessage( MessageIdentity.HiSiliconUeTdsHsdpaCqiInformation )
                                                             , OnHiSiliconUeTdsHsdpaCqiInformation
                                                         ),
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HsCqiMinComposer();
        }

        private void OnHiSiliconUeTdsHsdpaCqiInformation( HiSiliconUeTdsHsdpaCqiInformation msg )
        {
            // Zero is excluded here, so it can never become the minimum; it breaks the context
            // instead.
            if( msg.TryDecodeMessage() && msg.TdsHsdpaCqiInformation != null && msg.TdsHsdpaCqiInformation.CqiTbsIndex != 0 )
            {
                if( LatestHsCqiMin != null && LatestHsCqiMin.InContext )
                {
                    // The comparison is strict, so with 6 in context, 8 and 6 emit nothing, while
                    // 4 emits 4.
                    if( msg.TdsHsdpaCqiInformation.CqiTbsIndex < LatestHsCqiMin.Value )
                    {
                        Create( msg.UtcTime, (Int32)msg.TdsHsdpaCqiInformation.CqiTbsIndex );
                    }
                }
                else
                {
                    Create( msg.UtcTime, (Int32)msg.TdsHsdpaCqiInformation.CqiTbsIndex );
                }
            }
            else
            {
                CreateOutOfContext( msg.UtcTime );
            }
        }
    }
}
