namespace NORRIRA.Equipment.ADB.Properties
{
    /// <summary>
    /// The resources class whose texts the settings' display attributes look up by name
    /// (ResourceManager over "NORRIRA.Equipment.ADB.Properties.Resources"); the code reads none of its members.
    /// </summary>
    internal class Resources
    {
    }
}
