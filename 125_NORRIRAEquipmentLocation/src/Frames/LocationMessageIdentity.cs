using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Location.Frames
{
    /// <summary>
    /// The identities of the location frames: the NMEA messages whose fields they carry (fix data; track and speed).
    /// </summary>
    internal static class LocationMessageIdentity
    {
        public const MessageIdentity GlobalPositioningSystemFixData = MessageIdentity.NMEA_GGA;

        public const MessageIdentity TrackMadeGoodGroundSpeed = MessageIdentity.NMEA_TrackMadeGoodGroundspeed;
    }
}
