/*
 * Turns decoded DRT GPS information messages into satellite-count values, alongside the shared
 * task from the base composer. A decoded message with the lock field present reports the number of
 * satellites in use at its UTC time. Without that field, an out-of-context value is emitted.
 * Messages that fail to decode are ignored.
 */
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.DRT.Internal;
using IDE = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.DRT
{
    /// <summary>
    /// NumberOfSatellites Composer for the DRT processing
    /// </summary>
    [ComposerProducerIdentity(IDE.ProducerIdentity.DrtDefaultProducerIdentity)]
    [ComposerDependency(IDE.MessageIdentity.DrtGpsInformation)]
    public class NumberOfSatellitesComposer : Refinement.Shared.NumberOfSatellitesComposer
    {
        /// <summary>
        /// Makes the composer active.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<DrtGpsInformation>(
                    msg => msg.IsMessage(IDE.MessageIdentity.DrtGpsInformation),
                    OnDrtGpsInformation));
        }

        /// <summary>
        /// Creates a new composer based on the current.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new NumberOfSatellitesComposer();
        }

        void OnDrtGpsInformation(DrtGpsInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalLocked != null)
                {
                    // The count is passed through unchanged, and the base method decides whether
                    // it differs enough to emit.
                    CreateIfChanged(msg.UtcTime, msg.NumberSatellitesInUse);
                }
                else
                {
                    // The lock field is absent here, so only the time is reported, marked out of
                    // context.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
