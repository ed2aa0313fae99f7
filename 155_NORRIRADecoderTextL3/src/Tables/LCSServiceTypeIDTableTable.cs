using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
/// Lookup table for Type 'LCSServiceTypeIDTableTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class LCSServiceTypeIDTableTable
{
    /// <summary>
    /// Lookup text for value 'key'.
    /// </summary>
    /// <param name="key">The value to lookup</param>
    /// <returns>Lookup text if value exist, otherwise 'Undefined value'.</returns>
    public static string Lookup(uint key)
    {
        string value = string.Empty;
        if (!table.TryGetValue(key, out value))
            value = "Undefined value";
        return value;
    }
    static Dictionary<uint, string> table =new Dictionary<uint, string>() {
    {0, "emergencyServices"}
,    {1, "emergencyAlertServices"}
,    {2, "personTracking"}
,    {3, "fleetManagement"}
,    {4, "assetManagement"}
,    {5, "trafficCongestionReporting"}
,    {6, "roadsideAssistance"}
,    {7, "routingToNearestCommercialEnterprise"}
,    {8, "navigation"}
,    {9, "citySightseeing"}
,    {10, "localizedAdvertising"}
,    {11, "mobileYellowPages"}
,    {12, "trafficAndPublicTransportationInfo"}
,    {13, "weather"}
,    {14, "assetAndServiceFinding"}
,    {15, "gaming"}
,    {16, "findYourFriend"}
,    {17, "dating"}
,    {18, "chatting"}
,    {19, "routeFinding"}
,    {20, "whereAmI"}
};
}
}
