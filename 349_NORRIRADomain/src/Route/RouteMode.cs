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

        // 150's recording service: a new route whose providers are labelled as they come (a value of its own, a
        // guess; it does not overwrite, as CreateNew).
        AutomaticLabeling,

    }
}
