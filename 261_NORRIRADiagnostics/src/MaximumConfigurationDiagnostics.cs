/*
 * Rates the machine against fixed thresholds using six numeric values read through WMI, on Vista
 * or Windows 7 only. Detect first classifies the OS through CheckCondition and stops with the
 * NotRun state on any other system. Otherwise it runs the query, compares the values with the
 * thresholds and sets Status and StatusText. Report returns that text, adding extended advice
 * after a failed run, so it depends on Detect having run first. Fix and Restore do nothing.
 */
#region

using System;
using System.Globalization;
using System.Management;
using NORRIRA.Diagnostics.Properties;
using NORRIRA.Diagnostics.Utilities;

#endregion

namespace NORRIRA.Diagnostics
{
    internal class MaximumConfigurationDiagnostics : IDiagnostics
    {
        public MaximumConfigurationDiagnostics()
        {
            Status = StatusType.NotRun;
            Name = Resources.MaximumConfiguration;
            Description = Resources.MaximumConfigurationDescription;
            Severity = SeverityType.None;
            CanFix = false;
            Category = CategoryType.Hardware;
            StatusText = Resources.DefaultStatus;
            FixHowTo = Resources.FixHowToGeneric;
            DescriptionAdditional = Resources.DescriptionAdditionalGeneric;
            CanRestore = false;
            NeedsReboot = false;
        }

        #region IDiagnostics Members

        public bool Detect()
        {
            CheckCondition checkCondition = new CheckCondition();
            checkCondition.CheckOS();
            // The NotRun text is set before any other step, with a separate variant for XP, so the
            // early return below still leaves a readable message.
            StatusText = checkCondition.OSVersion == OSType.XP
                             ? Resources.ConfigurationNotRunXP
                             : Resources.ConfigurationNotRun;
            Status = StatusType.NotRun;
            // Any OS other than Vista or Windows 7 stops here with Status NotRun. The method
            // returns true on this path, as it does on every path.
            if (checkCondition.OSVersion != OSType.Vista && checkCondition.OSVersion != OSType.Windows7)
            {
                return true;
            }
            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher(Common.Inicio1);
            ManagementObjectCollection queryCollection = searcher.Get();
            // All six values start at zero, so if the query returns no objects, cpuNumber stays 0
            // and the NotRun branch below is taken.
            float cpuNumber = 0;
            float cpuSpeed = 0;
            float cpuCount = 0;
            float graphicsCount = 0;
            float numberHardDisks = 0;
            float memory = 0;
            // Each object overwrites all six values, so with several results only the last one
            // counts. Parsing uses the current culture, so a decimal separator must match it, and
            // a non-numeric value makes float.Parse throw out of Detect.
            foreach (ManagementObject m in queryCollection)
            {
                cpuNumber = float.Parse(m[Common.QuantumResize].ToString(), CultureInfo.CurrentCulture);
                cpuSpeed = float.Parse(m[Common.RedundancyOperation].ToString(), CultureInfo.CurrentCulture);
                cpuCount = float.Parse(m[Common.VirtualSurface].ToString(), CultureInfo.CurrentCulture);
                graphicsCount = float.Parse(m[Common.CountersResize].ToString(), CultureInfo.CurrentCulture);
                numberHardDisks = float.Parse(m[Common.ProxyReduction].ToString(), CultureInfo.CurrentCulture);
                memory = float.Parse(m[Common.HeapDimension].ToString(), CultureInfo.CurrentCulture);
            }
            // A cpuNumber of 0 or 1 is reported as NotRun rather than as a failure. An empty query
            // result is one way to reach this branch.
            if ((cpuNumber == 0) || (cpuNumber == 1))
            {
                StatusText = Resources.ConfigurationNotRun;
                Status = StatusType.NotRun;
            }
            else
            {
                // The check fails if any value is under its threshold: 5.2 for cpuSpeed and 4 for
                // the other four. For example, cpuSpeed 5.9 with the rest at 4.0 or more gives Ok,
                // while cpuSpeed 5.0 fails and appends the CPU line.
                if (cpuSpeed < 5.2 || cpuCount < 4 || graphicsCount < 4 || numberHardDisks < 4 || memory < 4)
                {
                    // Each value that falls short appends its own line after the general failure
                    // text, so several shortfalls produce several lines.
                    StatusText = Resources.MaximumConfigurationFail;
                    if (cpuSpeed <= 5.2)
                    {
                        StatusText = StatusText + Resources.ConfigurationCPUFail + Environment.NewLine;
                    }
                    if (cpuCount < 4)
                    {
                        StatusText = StatusText + Resources.ConfigurationMemoryFail + Environment.NewLine;
                    }
                    if (graphicsCount < 4)
                    {
                        StatusText = StatusText + Resources.ConfigurationGraphicsFail + Environment.NewLine;
                    }
                    if (numberHardDisks < 4)
                    {
                        StatusText = StatusText + Resources.ConfigurationD3DFail + Environment.NewLine;
                    }
                    if (memory < 4)
                    {
                        StatusText = StatusText + Resources.ConfigurationDiskFail + Environment.NewLine;
                    }
                    Status = StatusType.NotOk;
                }
                else
                {
                    StatusText = Resources.MaximumConfigurationOk;
                    Status = StatusType.Ok;
                }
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
            // After a failed Detect, the extended advice is appended to the stored StatusText
            // itself before that text is returned.
            if (Status == StatusType.NotOk)
            {
                StatusText += Resources.MaximumConfigurationFailExtended;
            }
            return StatusText;
        }

        public StatusType Status { get; set; }

        public string StatusText { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public SeverityType Severity { get; set; }

        public bool CanFix { get; set; }

        public CategoryType Category { get; set; }

        public bool CanRestore { get; private set; }

        public string FixHowTo { get; private set; }

        public string DescriptionAdditional { get; private set; }

        public bool NeedsReboot { get; private set; }

        #endregion
    }
}
