/*
 * Declares a position source with change notification. The Current properties give the latest
 * position, pixel position, speed, fix, heading, satellite count and quality, while the Get
 * methods take a UtcTime and return the value for that time. The LastValid properties keep the
 * last valid geographical and pixel positions with their times, and the last pinpoint identity. A
 * preferred provider can be set through its property or through AssignPreferredProvider, which
 * also takes a save flag, and PreferredProviderChanged is its event.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    public interface IPositionProvider : INotifyPropertyChanged
    {
        void AssignPreferredProvider(ProviderCompoundIdentity identity, bool save);

        string PersistentPreferredProvider { get; }

        Identity Identity { get; }

        ProviderCompoundIdentity PreferredProvider { get; set; }

        GeographicalPosition CurrentPosition { get; }

        PixelPosition CurrentPixelPosition { get; }

        Speed CurrentSpeed { get; }

        FixIndicator CurrentFixIndicator { get; }

        Heading CurrentHeading { get; }

        int CurrentNumberOfSatellites { get; }

        QualityIndicator CurrentQualityIndicator { get; }

        GeographicalPosition LastValidPosition { get; }

        UtcTime LastValidPositionTime { get; }

        PixelPosition LastValidPixelPosition { get; }

        UtcTime LastValidPixelPositionTime { get; }

        Identity LastValidPinpointIdentity { get; }

        bool IsPinpointProvider { get; }

        GeographicalPosition GetPosition(UtcTime time);

        Speed GetSpeed(UtcTime time);

        FixIndicator GetFixIndicator(UtcTime time);

        Heading GetHeading(UtcTime time);

        int GetNumberOfSatellites(UtcTime time);

        QualityIndicator GetQualityIndicator(UtcTime time);

        event EventHandler<EventArgs> PreferredProviderChanged;

        /// <summary>
        /// InitializeTrack takes a waypoint set, and HasTrack is a flag that callers can check
        /// before relying on a track.
        /// </summary>
        void InitializeTrack(IWaypointSet waypoints);

        bool HasTrack { get; }
    }
}
