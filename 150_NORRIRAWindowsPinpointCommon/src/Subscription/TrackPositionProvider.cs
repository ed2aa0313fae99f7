/*
 * Provides a fixed position history built once, at construction, from the stored current track.
 * Each track point's time is converted to UTC and paired with its pixel position, then added in
 * track order. The provider always reports itself active and declines resets.
 */
using NORRIRA.Windows.Pinpoint.Common.Models;

using System.Linq;

using NORRIRA.DataModel;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    public class TrackPositionProvider : PinpointPositionProviderBase
    {
        public TrackPositionProvider(IIndoorDataStorage dataStorage)
        {
            // CurrentTrack is read only from the concrete IndoorDataStorage. Any other
            // implementation, or a null or empty track, leaves the provider with no positions.
            var idStorage = dataStorage as IndoorDataStorage;

            if (idStorage?.CurrentTrack != null && idStorage.CurrentTrack.Any())
            {
                var trackPositions =
                    idStorage.CurrentTrack.Select(
                        wp => new TimestampedPixelPosition(new UtcTime(wp.Time.ToUniversalTime()), wp.Position))
                             .ToList();

                foreach (var trackPosition in trackPositions)
                {
                    AddPosition(trackPosition);
                }
            }
        }

        protected override bool OnGetActiveState()
        {
            return true;
        }

        protected override bool OnReset()
        {
            // This position provider is static so cannot be set active
            return false;
        }
    }
}
