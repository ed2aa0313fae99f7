/*
 * Turns each HiSilicon HSDPA downlink HARQ information message into a block error percentage: the
 * CRC failures divided by the total decodes. OnActivate pairs the receive branch with the
 * inherited shared task. The handler emits an out-of-context mark when the message cannot be
 * decoded or reports no decodes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    public class TdscdmaHsMacPduReceivedBlerComposer : Shared.TdscdmaHsMacPduReceivedBlerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(
                                                        msg => msg.IsMessage( MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation )
                                                        , OnHiSiliconUeTdsHsdpaDlHarqInformation
                                                    ),
                SharedComposerTask );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsMacPduReceivedBlerComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation( HiSiliconUeTdsHsdpaDlHarqInformation msg )
        {
            // A message that fails to decode gives no counts to trust, so it breaks the context
            // instead of repeating an older value.
            if( msg.TryDecodeMessage() )
            {
                // With zero decodes the floating-point division would give NaN or infinity rather
                // than throw, so this guard keeps such values out of the output.
                if( msg.TotalDecodeCount != 0 )
                {
                    // The double comes first so this is not integer division, which would give 0.
                    // For example, 3 CRC failures in 60 decodes give 5.
                    var value = 100.0 * msg.TotalCrcWrongCount / msg.TotalDecodeCount;
                    Create( msg.UtcTime, new PercentageValue( value, Unit.Percent ) );
                }
                else
                {
                    // A decoded message with no decode attempts is reported as out of context, not
                    // as 0 percent.
                    CreateOutOfContext( msg.UtcTime );
                }
            }
            else
            {
                CreateOutOfContext( msg.UtcTime );
            }
        }
    }
}
