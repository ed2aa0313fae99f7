using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Location.Frames
{
    internal partial class TrackMadeGoodGroundSpeed
    {
        public TrackMadeGoodGroundSpeed(Data data)
            : base(LocationMessageIdentity.TrackMadeGoodGroundSpeed, data, 0)
        { }
    }
}
