namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The trace and error texts of the network connect executer (the resource class stood nowhere; written from its callers, each text
    /// made from its name, with no placeholders, so a format with arguments never fails).
    /// </summary>
    internal static class ServiceResources
    {
        internal static string AddRouteFailed => "Add route failed.";

        internal static string AddRouteIgnored => "Add route ignored.";

        internal static string AddedRouteNotFound => "Added route not found.";

        internal static string ResolveSameAddress => "Resolve same address.";

        internal static string RouteAdded => "Route added.";

        internal static string RouteMustBeAdded => "Route must be added.";

        internal static string RouteMustBeRemoved => "Route must be removed.";

        internal static string RouteOnInterfaceAlreadyExistsWithCount => "Route on interface already exists with count.";

        internal static string RouteRemainsInUse => "Route remains in use.";

        internal static string RouteRemoved => "Route removed.";

        internal static string SetDnsNullInterface => "Set dns null interface.";
    }
}
