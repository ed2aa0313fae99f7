/*
 * Checks the processor against a minimum configuration on Vista and Windows 7. It queries WMI for
 * core count, clock speed and memory size, then sets Status and StatusText from fixed thresholds.
 * On XP or any other version Detect leaves Status at NotRun with an explanatory text, using an
 * XP-specific message on XP. Report returns that text and, when Detect found a shortfall, appends
 * an extended failure message to it. Fix and Restore do nothing and return false.
 */
using System;
using System.Management;
using System.Globalization;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// Unlike the last four properties, Status, StatusText and the other basic properties have
    /// public setters, so outside code can change them between Detect and Report.
    /// </summary>
    internal class MinimumConfigurationDiagnostics : IDiagnostics
    {
        public MinimumConfigurationDiagnostics()
        {
            Status = StatusType.NotRun;
            Name = Properties.Resources.MinimumConfiguration;
            Description = Properties.Resources.MinimumConfigurationDescription;
            Severity = SeverityType.None;
            CanFix = false;
            Category = CategoryType.Hardware;
            StatusText = Properties.Resources.DefaultStatus;            
            FixHowTo = Properties.Resources.FixHowToGeneric;
            DescriptionAdditional = Properties.Resources.DescriptionAdditionalGeneric;
            CanRestore = false;
            NeedsReboot = false;            
        }

        public bool Detect()
        {
            CheckCondition checkCondition = new CheckCondition();
            ManagementObjectSearcher med;
            ManagementObjectCollection moc;
            float numOfCores;
            float clockSpeed;
            float memSize;

            checkCondition.CheckOS();

            // Both values are reset on every call, so a rerun on an unsupported OS overwrites any
            // earlier Ok or NotOk result.
            StatusText = checkCondition.OSVersion == OSType.XP
                        ? Properties.Resources.ConfigurationNotRunXP
                        : Properties.Resources.ConfigurationNotRun;
            Status = StatusType.NotRun;

            if (checkCondition.OSVersion == OSType.Vista || checkCondition.OSVersion == OSType.Windows7)
            {
                med = new ManagementObjectSearcher("SELECT NumberOfCores, CurrentClockSpeed, TotalPhysicalMemory FROM Win32_Processor");
                moc = med.Get();

                //init them
                numOfCores = 0;
                // Starting at zero means an empty query result falls into the NotRun branch
                // through the core check below.
                clockSpeed = 0;
                memSize    = 0;
            
                // Each object overwrites the values from the previous one, so with several
                // processor objects only the last one's values are checked.
                foreach (ManagementObject mo in moc)
                {
                    // Parsing uses the current culture, and nothing here catches a failure. Text
                    // that float.Parse cannot read throws out of Detect and leaves the NotRun
                    // status and text set above.
                    numOfCores = float.Parse(mo["NumberOfCores"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
                    clockSpeed = float.Parse(mo["CurrentClockSpeed"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
                    memSize = float.Parse(mo["TotalPhysicalMemory"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
                }

                // Zero covers an empty result. One core skips the thresholds and reports as not
                // run rather than as failing.
                if (numOfCores == 0 || numOfCores == 1)
                {
                    StatusText = Properties.Resources.ConfigurationNotRun;
                    Status = StatusType.NotRun;
                }
                else
                {
                    // For example, 2 cores, clockSpeed 4.0 and memSize 8 give NotOk with only the
                    // CPU line appended. 4 cores, clockSpeed 4.5 and memSize 3 pass both strict
                    // less-than tests and give Ok.
                    if (clockSpeed < 4.5 || memSize < 3) // MINIMAL CONFIG
                    {
                        StatusText = Properties.Resources.MinimumConfigurationFail;
                        Status = StatusType.NotOk;

                        // Each failing check appends its own line after the failure header, so
                        // both lines can appear together.
                        if (clockSpeed < 4.5)
                            StatusText = StatusText
                                        + Properties.Resources.ConfigurationCPUFail + Environment.NewLine;

                        // A low memSize adds the ConfigurationGraphicsFail text.
                        if (memSize < 3)
                            StatusText = StatusText
                                        + Properties.Resources.ConfigurationGraphicsFail + Environment.NewLine;
                    }
                    else
                    {
                        StatusText = Properties.Resources.MinimumConfigurationOk;
                        Status = StatusType.Ok;
                    }
                }
            }

            // The return value is true whatever was found, so callers read the outcome from
            // Status.
            return true;
        }

        public bool Fix()
        {
            // Changes nothing and returns false.
            return false;
        }

        public bool Restore()
        {
            // Changes nothing and returns false.
            return false;
        }

        public string Report()
        {
            // The extended text is appended to StatusText itself. Each Report call made while
            // NotOk adds it again, until Detect rebuilds StatusText.
            if (Status == StatusType.NotOk)
                StatusText += Properties.Resources.MinimumConfigurationFailExtended;

            return StatusText;
        }

        /// <summary>
        /// Diagnostics status.
        /// </summary>
        public StatusType Status { get; set; }

        /// <summary>
        /// Diagnostics status text.
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// Diagnostics name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Simple description of the detection.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Severity level.
        /// </summary>
        public SeverityType Severity { get; set; }

        /// <summary>
        /// Is fix possible.
        /// </summary>
        public bool CanFix { get; set; }

        /// <summary>
        /// Category describes the type of diagnostics this is.
        /// </summary>
        public CategoryType Category { get; set; }

        /// <summary>
        /// Can OS restore be performed automatically.
        /// </summary>
        public bool CanRestore { get; private set; }

        /// <summary>
        /// Provides instructions for the user on how to fix
        /// the problem manually.
        /// </summary>
        public string FixHowTo { get; private set; }

        /// <summary>
        /// Provides additional details that might be useful to the user.
        /// </summary>
        public string DescriptionAdditional { get; private set; }

        /// <summary>
        /// Does OS need to be rebooted.
        /// </summary>
        public bool NeedsReboot { get; private set; }
    }
}
