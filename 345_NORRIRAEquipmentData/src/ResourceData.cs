namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The trace and error texts of the IP helpers (the resource class stood nowhere; written from its callers, each text
    /// made from its name, with no placeholders, so a format with arguments never fails).
    /// </summary>
    internal static class ResourceData
    {
        internal static string AddingRouteToWithMetricAndGateway => "Adding route to with metric and gateway.";

        internal static string DefaultGatewayFoundGatewayChoosen => "Default gateway found gateway choosen.";

        internal static string DidNotFindDefaultGateway => "Did not find default gateway.";

        internal static string DidNotFindRouteItAlreadyExists => "Did not find route it already exists.";

        internal static string DidNotFindRouteToDestinationFromInterface => "Did not find route to destination from interface.";

        internal static string ErrorAddRouteWithIp => "Error add route with ip.";

        internal static string ErrorDeleteRoute => "Error delete route.";

        internal static string Error_Win32_Template => "Error win32 template.";

        internal static string FailedCreateRoute => "Failed create route.";

        internal static string FailedToAddRouteToInterface => "Failed to add route to interface.";

        internal static string FailedToSetDhcpProperties => "Failed to set dhcp properties.";

        internal static string FoundDefaultGateway => "Found default gateway.";

        internal static string FoundIpV4InterfaceButWithoutUnicastOrGatewayIp => "Found ip v4 interface but without unicast or gateway ip.";

        internal static string FoundRouteForInterface => "Found route for interface.";

        internal static string FoundUnicastAddress => "Found unicast address.";

        internal static string IndexOutOfRange => "Index out of range.";

        internal static string ListRouteTableEntry => "List route table entry.";

        internal static string ListingRouteTable => "Listing route table.";

        internal static string NumberOfEntries => "Number of entries.";

        internal static string ObsoleteRouteExisted => "Obsolete route existed.";

        internal static string RouteAdded => "Route added.";

        internal static string RouteDestinationFoundButWrongMask => "Route destination found but wrong mask.";

        internal static string SetingDhcpConnectionPropertiesStart => "Seting dhcp connection properties start.";

        internal static string SettingDefaultRouteForInterface => "Setting default route for interface.";

        internal static string SettingDhcpEnabledForInterface => "Setting dhcp enabled for interface.";

        internal static string SystemDoesNotHaveThatNetworkAdapter => "System does not have that network adapter.";

        internal static string TimeoutWhenExecutingNetsh => "Timeout when executing netsh.";
    }
}
