/*
 * Builds a script's tab header and tooltip text. The header uses the file name without folder or
 * extension, the tooltip uses the name as given, and both append a redistributable tag from
 * resources when distributionMode is set.
 */
using System;
using System.Globalization;
using System.IO;
using NORRIRA.ServiceControl.Designer.Properties;

namespace NORRIRA.ServiceControl.Designer
{
    static class ScriptNameFormatter
    {
        public static String GetHeaderText(String fileName, bool distributionMode)
        {
            return String.Format(
                CultureInfo.CurrentUICulture,
                "{0} {1}",
                Path.GetFileNameWithoutExtension(fileName),
                GetDistributionModeText(distributionMode));
        }

        public static String GetTooltipText(String fileName, bool distributionMode)
        {
            return String.Format(
                    CultureInfo.CurrentUICulture,
                    "{0} {1}",
                    fileName,
                    GetDistributionModeText(distributionMode));
        }

        /// <summary>
        /// Returns Object because the result only feeds String.Format. Without distribution mode,
        /// "scripts/Main.xml" gives the header "Main " with a trailing space.
        /// </summary>
        private static Object GetDistributionModeText(bool distributionMode)
        {
            if (distributionMode)
            {
                return Resources.RedistributableTag;
            }
            else
            {
                return String.Empty;
            }
        }
    }
}
