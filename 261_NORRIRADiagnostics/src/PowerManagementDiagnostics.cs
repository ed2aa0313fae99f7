using System;
using System.Security;
using Microsoft.Win32;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// This class handles the diagnosis of the power settings: the computer
    /// must not sleep, turn off its hard disk or act on a closed lid while
    /// it measures.
    /// </summary>
    internal class PowerManagementDiagnostics : IDiagnostics
    {
        /// <summary>
        /// GUID of the "High performance" power scheme.
        /// </summary>
        private const string HighPerformanceScheme = "8c5e7fda-e8bf-4a96-9a85-a6e23a8c635c";

        /// <summary>
        /// powercfg shows a setting of never / do nothing with this index.
        /// </summary>
        private const string SettingOff = "Current AC Power Setting Index: 0x00000000";

        /// <summary>
        /// XP's CurrentPowerPolicy of the "Always On" scheme.
        /// </summary>
        private const string AlwaysOnPolicy = "3";

        public PowerManagementDiagnostics()
        {
            Status = StatusType.NotRun;
            Name = Properties.Resources.PowerManagement;
            Description = Properties.Resources.PowerManagementDescription;
            Severity = SeverityType.None;
            CanFix = true;
            CanRestore = false;
            Category = CategoryType.Registry;
            StatusText = Properties.Resources.DefaultStatus;
            DescriptionAdditional = Properties.Resources.DescriptionAdditionalGeneric;
            FixHowTo = Properties.Resources.FixHowToGeneric;
            NeedsReboot = false;
        }

        public bool Detect()
        {
            string failures = string.Empty;
            bool registryDenied = false;

            CheckCondition checkCondition = new CheckCondition();
            checkCondition.CheckOS();

            if (checkCondition.OSVersion == OSType.XP)
            {
                try
                {
                    RegistryKey powerCfg = Registry.CurrentUser.OpenSubKey(@"Control Panel")
                                                               .OpenSubKey(@"PowerCfg");

                    if ((string)powerCfg.GetValue("CurrentPowerPolicy") != AlwaysOnPolicy)
                    {
                        failures += Properties.Resources.PowerManagementXPFail + Environment.NewLine;
                    }
                }
                catch (NullReferenceException)
                {
                    failures += Properties.Resources.PowerManagementXPFail + Environment.NewLine;
                }
                catch (SecurityException)
                {
                    registryDenied = true;
                }
            }
            else
            {
                if (!PowerCfg("-getactivescheme").ContainsCaseInsensitive(HighPerformanceScheme))
                {
                    failures += Properties.Resources.PowerManagementHighPerformanceFail + Environment.NewLine;
                }

                if (!PowerCfg("-q SCHEME_CURRENT SUB_SLEEP STANDBYIDLE").ContainsCaseInsensitive(SettingOff))
                {
                    failures += Properties.Resources.PowerManagementSleepAfterFail + Environment.NewLine;
                }

                if (!PowerCfg("-q SCHEME_CURRENT SUB_SLEEP UNATTENDSLEEP").ContainsCaseInsensitive(SettingOff))
                {
                    failures += Properties.Resources.PowerManagementIdlingToSleepFail + Environment.NewLine;
                }

                if (!PowerCfg("-q SCHEME_CURRENT SUB_DISK DISKIDLE").ContainsCaseInsensitive(SettingOff))
                {
                    failures += Properties.Resources.PowerManagementTurnOffHdFail + Environment.NewLine;
                }

                if (!PowerCfg("-q SCHEME_CURRENT SUB_BUTTONS LIDACTION").ContainsCaseInsensitive(SettingOff))
                {
                    failures += Properties.Resources.PowerManagementLidCloseFail + Environment.NewLine;
                }
            }

            if (failures.Length > 0)
            {
                StatusText = Properties.Resources.PowerManagementFail + Environment.NewLine + failures;
                Status = StatusType.NotOk;
            }
            else if (!registryDenied)
            {
                StatusText = Properties.Resources.PowerManagementOk;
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

        private static string PowerCfg(string arguments)
        {
            return CheckCondition.ExecuteCommand(Environment.GetEnvironmentVariable("WINDIR") + @"\system32\powercfg.exe", arguments);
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
    }
}
