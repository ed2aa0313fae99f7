namespace NORRIRA.Equipment.Pesq.Properties
{
    /// <summary>
    /// The strings PesqExecuter reads that Resources.Designer.cs does not hold (written from their names; the texts
    /// are in Resources.resx with the others).
    /// </summary>
    internal partial class Resources
    {
        internal static string ErrorConnect
        {
            get { return ResourceManager.GetString("ErrorConnect", resourceCulture); }
        }

        internal static string ErrorNoInstance
        {
            get { return ResourceManager.GetString("ErrorNoInstance", resourceCulture); }
        }

        internal static string ErrorSettings
        {
            get { return ResourceManager.GetString("ErrorSettings", resourceCulture); }
        }

        internal static string RunningStatus
        {
            get { return ResourceManager.GetString("RunningStatus", resourceCulture); }
        }

        internal static string SecondsStatus
        {
            get { return ResourceManager.GetString("SecondsStatus", resourceCulture); }
        }

        internal static string StringFormat
        {
            get { return ResourceManager.GetString("StringFormat", resourceCulture); }
        }
    }
}
