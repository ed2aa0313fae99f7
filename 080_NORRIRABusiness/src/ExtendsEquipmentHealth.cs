/*
 * Maps EquipmentHealth values to display strings through one fixed lookup table that all calls
 * share.
 */
using System.Collections.Generic;

using NORRIRA.Core;

namespace NORRIRA.Business
{
public static class ExtendsEquipmentHealth
{
    private static readonly Dictionary<EquipmentHealth, string> Names = new Dictionary<EquipmentHealth, string>
    {
        { EquipmentHealth.NeedsReactivate,          "NeedsReactivate" },
        { EquipmentHealth.Healthy,                  "Healthy" },
        { EquipmentHealth.Unknown,                  "Unknown" },
        { EquipmentHealth.NeedsDeviceRestart,       "NeedsDeviceRestart" },
        { EquipmentHealth.NeedsComputerRestart,     "NeedsComputerRestart" },
        { EquipmentHealth.NeedsApplicationRestart,  "NeedsApplicationRestart" }
    };

    public static string StringValue(this EquipmentHealth health)
    {
        string name = null;

        if (!Names.TryGetValue(health, out name))
        {
            // A value that is not in the table, such as an integer cast to the enum, falls back to
            // the enum's own ToString, so the result is never null.
            return health.ToString();
        }

        return name;
    }
}
}
