/*
 * A named group of maps; IMapSet lists these groups.
 */
using System.Collections.Generic;

namespace NORRIRA.Domain.Route
{
    public interface IMapGroup
    {
        string Name { get; }

        IEnumerable<IMap> Maps { get; }
    }
}
