/*
 * A waypoint: a position, with a UTC time and an identity.
 */
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    public interface IWaypoint
    {
        IPositionBase Position { get; }

        UtcTime UtcTime { get; }

        Identity Identity { get; }
    }
}
