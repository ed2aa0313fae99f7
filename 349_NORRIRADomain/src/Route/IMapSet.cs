/*
 * Top of the map tree, exposed as IRoute.Maps: map groups, each holding maps.
 */
using System.Collections.Generic;

namespace NORRIRA.Domain.Route
{
    public interface IMapSet
    {
        IEnumerable<IMapGroup> MapGroups { get; }
    }
}
