namespace NORRIRA.Resources
{
    /// <summary>
    /// The equipment error texts the scan number manager traces (written: it stood nowhere; the texts come from the
    /// names and callers).
    /// </summary>
    internal static class EquipmentErrors
    {
        // {0} the scan numbers in use.
        internal static string HardwareScanNumber_NoneAvailable
        {
            get { return "No hardware scan number is available; in use: {0}"; }
        }
    }
}
