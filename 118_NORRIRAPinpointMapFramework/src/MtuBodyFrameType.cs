using NORRIRA.PinpointMap.MtuLogfile;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Frame type numbers of the MTU header frame, as DataAccess writes and compares them.
    /// </summary>
    internal static class MtuBodyFrameType
    {
        internal const int MtuGPSBodyFrame = (int)MtuFrameType.GpsLog;
    }
}
