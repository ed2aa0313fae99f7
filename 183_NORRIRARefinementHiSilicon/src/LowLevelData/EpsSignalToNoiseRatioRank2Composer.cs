/*
 * Turns each decodable HiSilicon rank-2 wideband ESINR message into one rank-2 signal-to-noise
 * value set, alongside the shared base task. The handler reads the first two SR2Esnr entries,
 * scales each by one sixteenth, and passes both to Create with the message's UTC time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Produces <see cref="EpsSignalToNoiseRatioRank2"/> information elements.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteR2WbEsinrInformation)]
    public class EpsSignalToNoiseRatioRank2Composer : Refinement.Shared.LowLevelData.EpsSignalToNoiseRatioRank2Composer
    {
        /// <summary>
        /// Activates this instance.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate( )
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<R2WbEsinrInformation>(
                    ( msg ) =>

                    msg.IsMessage( MessageIdentity.HiSiliconLteR2WbEsinrInformation ),
                    OnR2WbEsinrInformation ),

                SharedComposerTask );
        }

        /// <summary>
        /// Called when [create default].
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault( )
        {
            return new EpsSignalToNoiseRatioRank2Composer( );
        }

        /// <summary>
        /// Called when [R2 wide band esnr information].
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnR2WbEsinrInformation( R2WbEsinrInformation msg )
        {
            // A message that fails to decode is dropped here, so no value is created for its time.
            if ( !msg.TryDecodeMessage( ) )
                return;

            List<double> values = new List<double>();
            // Dividing by 16.0 gives a double result, so a raw value of 40 becomes 2.5 rather than
            // being cut to 2.
            values.Add( msg.SR2Esnr[0] / 16.0 );
            values.Add( msg.SR2Esnr[1] / 16.0 );
            // Create gets a read-only view of the list, so the two values cannot be changed
            // through it.
            ReadOnlyCollection<double> esi = values.AsReadOnly();

            Create( msg.UtcTime, esi );
        }

    }
}
