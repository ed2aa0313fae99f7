/*
 * Turns decoded DRT GPS information messages into altitude, latitude and longitude values,
 * alongside the shared position task from the base composer. When a decoded message carries the
 * lock field, the three values are built in meters and decimal degrees and each is passed
 * separately to CreateIfChanged at the message's UTC time. Without the lock field, all three are
 * marked out of context at that time. Undecodable messages produce nothing.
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
    /// Position Composer for the DRT processing
    /// </summary>
    [ComposerProducerIdentity(IDE.ProducerIdentity.DrtDefaultProducerIdentity)]
    [ComposerDependency(IDE.MessageIdentity.DrtGpsInformation)]
    public class PositionComposer : Refinement.Shared.PositionComposer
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
            return new PositionComposer();
        }

        void OnDrtGpsInformation(DrtGpsInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalLocked != null)
                {
                    // Each coordinate goes through its own CreateIfChanged call, so one may be
                    // emitted while the others are not.
                    CreateIfChanged(msg.UtcTime, new CC.Positioning.Altitude(msg.AltitudeMeters.RealValue, Unit.Meters));
                    CreateIfChanged(msg.UtcTime, new CC.Positioning.Latitude(msg.LatitudeDegrees.RealValue, Unit.DecimalDegree));
                    CreateIfChanged(msg.UtcTime, new CC.Positioning.Longitude(msg.LongitudeDegrees.RealValue, Unit.DecimalDegree));
                }
                else
                {
                    // All three coordinates are marked out of context together, so none keeps a
                    // stale value while the lock field is absent.
                    CreateAltitudeOutOfContext(msg.UtcTime);
                    CreateLatitudeOutOfContext(msg.UtcTime);
                    CreateLongitudeOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
