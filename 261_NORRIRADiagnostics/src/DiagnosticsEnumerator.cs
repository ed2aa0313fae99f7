using System;
using System.Globalization;
using System.Management;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// This static class is an Enumerator which enumerates over all
    /// the Diagnostics objects which are not SoftDiagnostics
    /// </summary>
    public static class DiagnosticsEnumerator
    {
        /// <summary>
        /// Generate the report of the Enumerator and 
        /// then return it
        /// Report is of the actual hardware Diagnostics objects
        /// which only shows the problems faced by the user at the time of 
        /// executing
        /// Generate Report
        /// </summary>
        /// <returns>string</returns>
        public static string GenerateReport()
        {
            // Step 1:
            // Get all the Diagnostics instance Enum values
            Array valuesArray = Enum.GetValues(typeof(DiagnosticsType));

            // Step 2:
            // Append the report of each hardware Diagnostics 
            // instance to the common string 
            string res = string.Empty;

            // Step 3:
            // Instance count on the Device Configuration in the Report
            int count = 1;
            foreach (DiagnosticsType diag in valuesArray)
            {
                // Step 4:
                // As we only consider Hardware objects and not
                // soft Diagnostics objects
                if (CategoryType.None !=
                    DiagnosticsFactory.GetInstance(diag).Category)
                {
                    // Step 5 -> Add-
                    res += Environment.NewLine +
                    count.ToString(CultureInfo.InvariantCulture) +
                             ". " + DiagnosticsFactory.GetInstance(
                             diag).Report();

                    res += Environment.NewLine;
                    
                    count++;
                }
            }

            res = NORRIRA.Diagnostics.SystemInformation.GetSystemInformation(res);

            // Step 5:
            // return the report to the UI
            return (res);
        }
    }
}
