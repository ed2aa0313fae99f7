using System;
using NORRIRA.Domain.Route;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// <para>Defines the mode used by IPlugin to associate with an existing or
    /// non existing file/location.</para>
    /// </summary>
    [Serializable]
    public enum RouteMode
    {

        /// <summary>
        /// Serializable: CreateNew is 0 and Create is 1, so keep this order.
        /// </summary>
        CreateNew,

        Create,

    }
}
