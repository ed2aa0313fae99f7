namespace NORRIRA.Business
{
    /// <summary>
    /// Display texts of measurement values.
    /// </summary>
    internal static class MeasurementResources
    {
        internal static string EpsSmStateValue_Active
        {
            get { return "Active"; }
        }

        internal static string EpsSmStateValue_Inactive
        {
            get { return "Inactive"; }
        }
    }
}
