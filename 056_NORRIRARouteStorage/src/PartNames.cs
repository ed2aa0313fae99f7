using System;

namespace NORRIRA.Route.Storage.PartName
{
    /// <summary>
    /// Fixed part names of the route package.
    /// </summary>
    public static class Route
    {
        /// <summary>
        /// The route document, root part of the package.
        /// </summary>
        public static readonly Uri RouteDocument = new Uri("/route.xml", UriKind.Relative);
    }

    public static class MapSet
    {
        /// <summary>
        /// The map set document that map groups hang from.
        /// </summary>
        public static readonly Uri MapSetDocument = new Uri("/mapset/mapset.xml", UriKind.Relative);
    }
}
