/*
 * Determines whether a screensaver-enabled flag is set and reports the result as a critical check
 * in the registry category. On Windows 7, Detect queries WMI and reads a boolean property from
 * each result. On other systems it reads a string value from a key under HKEY_CURRENT_USER and
 * compares it with a fixed constant. A set flag gives NotOk, anything else gives Ok, and Report
 * returns the resulting text. Fix and Restore do nothing.
 */
using System;
using System.Globalization;
using System.Management;
using Microsoft.Win32;
using NORRIRA.Diagnostics.Properties;
using NORRIRA.Diagnostics.Utilities;

namespace NORRIRA.Diagnostics
{
    public class ScreensaverDiagnostics : IDiagnostics
    {
        public ScreensaverDiagnostics()
        {
            Status = StatusType.NotRun;
            Name = Resources.ScreenSaver;
            Description = Resources.ScreenSaverDescription;
            Severity = SeverityType.Critical;
            CanFix = true;
            Category = CategoryType.Registry;
            StatusText = Resources.DefaultStatus;
            FixHowTo = Resources.FixHowToGeneric;
            DescriptionAdditional = Resources.DescriptionAdditionalGeneric;
            CanRestore = false;
            NeedsReboot = false;
        }

        #region IDiagnostics Members

        public bool Detect()
        {
            // Error marks a security exception. While error is set, neither status branch below
            // runs, so Status and StatusText keep their earlier values, which are NotRun and the
            // default text on a first run.
            var error = false;
            var screenSaverEnabled = false;

            const string space = Common.Inicio1;

            try
            {
                var check = new CheckCondition();
                check.CheckOS();
                if (check.OSVersion == OSType.Windows7)
                {
                    var objectSearcher =
                      new ManagementObjectSearcher(Common.Fin,
                                                   space);
                    ManagementObjectCollection collection = objectSearcher.Get();

                    // The results are ORed together, so one object reporting true is enough. With
                    // no objects the flag stays false and the check passes.
                    foreach (ManagementObject m in collection)
                    {
                        screenSaverEnabled |= Convert.ToBoolean(m[Common.AdapterMetric], CultureInfo.CurrentCulture);
                    }
                }
                else
                {
                    // A missing key at either level leaves the flag false, which is reported as
                    // Ok.
                    RegistryKey user = Registry.CurrentUser.OpenSubKey(Common.Redundancia);
                    if (user != null)
                    {
                        RegistryKey desktop = user.OpenSubKey(Common.Transformación);
                        // The flag is set only on an exact, case-sensitive string match. A missing
                        // value casts to null and compares unequal.
                        if (desktop != null)
                            screenSaverEnabled =
                                ((string)desktop.GetValue(Common.Fuerza) == Common.Homogéneo ? true : false);
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (System.Security.SecurityException)
            {
                // Only a SecurityException counts as an error. A NullReferenceException above is
                // swallowed, and the flag's value at that point is still reported.
                error = true;
            }

            if (!error && screenSaverEnabled)
            {
                StatusText = Resources.ScreenSaverFail;
                Status = StatusType.NotOk;
            }
            else if (!error)
            {
                StatusText = Resources.ScreenSaverOk;
                Status = StatusType.Ok;
            }

            return true;
        }

        public bool Fix()
        {
            return false;
        }

        public bool Restore()
        {
            return false;
        }

        public string Report()
        {
            return StatusText;
        }

        public StatusType Status { get; private set; }

        public string StatusText { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public SeverityType Severity { get; private set; }

        public bool CanFix { get; private set; }

        public CategoryType Category { get; private set; }

        public bool CanRestore { get; private set; }

        public string FixHowTo { get; private set; }

        public string DescriptionAdditional { get; private set; }

        public bool NeedsReboot { get; private set; }

        #endregion
    }
}
