namespace NORRIRA.Windows.PinpointMenuModule.Properties
{
    /// <summary>
    /// The two texts of the active menu that the resource class lacked (written from MenuActiveViewModel, their caller).
    /// </summary>
    public partial class Resources
    {
        public static string StringWaypointCapital
        {
            get { return ResourceManager.GetString("StringWaypointCapital", Culture); }
        }

        public static string WaypointNumberFormat
        {
            get { return ResourceManager.GetString("WaypointNumberFormat", Culture); }
        }
    }
}
