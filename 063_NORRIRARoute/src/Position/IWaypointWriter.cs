/*
 * Contract for writing a waypoint set to a target stream.
 */
using System.IO;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
    public interface IWaypointWriter
    {
        void Write(IWaypointSet waypointSet, Stream targetStream);
    }
}
