namespace NORRIRA.RouteFinder.SearchConfiguration
{
    /// <summary>
    /// The texts that the search configuration's view models read as Resources.X (Properties.Resource, the part's
    /// own resource class, holds other texts). Written from the names and their uses.
    /// </summary>
    internal static class Resources
    {
        internal static string Default_TreeItem_All { get { return "All"; } }

        /// <summary>
        /// An equipment's name from its manufacturer ({0}) and model ({1}).
        /// </summary>
        internal static string ManufacturerItem { get { return "{0} {1}"; } }

        internal static string UndecodedMessagesHeader { get { return "Undecoded messages"; } }

        internal static string IdentitiesTitle { get { return "Messages"; } }

        /// <summary>
        /// The decoder message filter beside the application, as 048's UAS message control settings read it.
        /// </summary>
        internal static string FilterName { get { return "DecoderMessageFilter.xml"; } }

        /// <summary>
        /// The name of the property that the route identity view model changes (its RouteIdentity).
        /// </summary>
        internal static string TefLayerIdPropertyName { get { return "RouteIdentity"; } }

        internal static string ProbeIdentitiesHeader { get { return "Probes"; } }
    }

    /// <summary>
    /// The texts that the information element view model reads as Strings.X. Written from the names.
    /// </summary>
    internal static class Strings
    {
        internal static string InformationElementIdentities { get { return "Information elements"; } }
    }
}
