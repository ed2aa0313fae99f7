/*
 * Contract for reading a waypoint set from a source stream.
 */
using System.IO;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
    public interface IWaypointReader
    {
        IWaypointSet Read(Stream sourceStream);
    }
}
