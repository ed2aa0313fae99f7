/*
 * Turns decoded DRT GPS information messages into speed values, alongside the shared speed task
 * from the base composer. When a decoded message carries the lock field, its speed is emitted in
 * miles per hour at the message's UTC time. Without the lock field, the speed is marked out of
 * context. Messages that fail to decode are dropped.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.DRT.Internal;
using IDE = NORRIRA.IdentityRepository;
using CC = NORRIRA.Business;

namespace NORRIRA.Refinement.DRT
{
    /// <summary>
    /// Speed Composer for the DRT processing
    /// </summary>
    [ComposerProducerIdentity(IDE.ProducerIdentity.DrtDefaultProducerIdentity)]
    [ComposerDependency(IDE.MessageIdentity.DrtGpsInformation)]
    public class SpeedComposer : Refinement.Shared.SpeedComposer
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
            return new SpeedComposer();
        }

        void OnDrtGpsInformation(DrtGpsInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalLocked != null)
                {
                    // The speed keeps the message's miles-per-hour figure and its unit, and no
                    // conversion happens here.
                    CreateIfChanged(msg.UtcTime, new CC.Positioning.Speed(msg.SpeedMPH.RealValue, Unit.MilesPerHour));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
