/*
 * Creates an IMapWriter for a map with the given identity.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route.RealTime
{
    public interface IMapGroupWriter
    {
        IMapWriter CreateMapWriter(Identity identity);
    }
}
