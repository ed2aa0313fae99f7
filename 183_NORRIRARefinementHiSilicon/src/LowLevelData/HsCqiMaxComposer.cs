/*
 * Tracks the highest CQI TBS index reported in HiSilicon HSDPA CQI information messages.
 * OnActivate routes these messages to the handler and leaves everything else to the inherited base
 * task. The handler emits a new maximum only when an index beats the latest in-context value. A
 * message that fails to decode, lacks its CQI block or reports zero ends the context instead.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaCqiInformation)]
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    public class HsCqiMaxComposer : Shared.HsCqiMaxComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice lets either the HiSilicon receive branch or the inherited base task handle an
            // item, and the predicate admits only this exact message identity.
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
            return new HsCqiMaxComposer();
        }

        private void OnHiSiliconUeTdsHsdpaCqiInformation( HiSiliconUeTdsHsdpaCqiInformation msg )
        {
            // A zero index is handled like a failed decode or a missing block, so it marks the
            // value out of context rather than lowering or setting it.
            if( msg.TryDecodeMessage() && msg.TdsHsdpaCqiInformation != null && msg.TdsHsdpaCqiInformation.CqiTbsIndex != 0 )
            {
                // With no latest value, or one that is out of context, the first index starts a
                // new maximum.
                if( LatestHsCqiMax != null && LatestHsCqiMax.InContext )
                {
                    // The comparison is strict, so an equal index emits nothing; for example, with
                    // 7 in context, 5 and 7 emit nothing, while 9 emits 9.
                    if( msg.TdsHsdpaCqiInformation.CqiTbsIndex > LatestHsCqiMax.Value )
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
