/*
 * Checks whether automatic updates are turned off and records the verdict in Status and
 * StatusText, which Report returns. The constructor fills the descriptive properties from
 * resources and sets Status to NotRun. Detect then picks one test by the OS version that
 * CheckCondition reports. On Vista and Windows 7 it reads the notification level through the
 * Windows Update Agent API, and on XP it reads the AUOptions registry value. Fix and Restore do
 * nothing and return false.
 */
using System;
using Microsoft.Win32;
using WUApiLib;

namespace NORRIRA.Diagnostics
{
    class UpdateDiagnostics : IDiagnostics
    {
        public UpdateDiagnostics()
        {
            Name = Properties.Resources.Update;
            Description = Properties.Resources.UpdateDescription;
            FixHowTo = Properties.Resources.FixHowToGeneric;
            DescriptionAdditional = Properties.Resources.DescriptionAdditionalGeneric;
            Severity = SeverityType.Low;
            CanFix = true;
            Category = CategoryType.Registry;
            Status = StatusType.NotRun;
            StatusText = Properties.Resources.DefaultStatus;
            CanRestore = false;
            NeedsReboot = false;
        }

        public bool Detect ()
        {
            bool autoUpdateDisabled = false;
            bool registryDenied     = false;
            
            CheckCondition checkCondition = new CheckCondition();
            
            checkCondition.CheckOS();

            // The three OS branches are separate ifs. For any other OS value none of them runs, so
            // autoUpdateDisabled stays false and Status ends Ok.
            if (checkCondition.OSVersion == OSType.Vista)
            {
                AutomaticUpdatesClass updateSettings = new AutomaticUpdatesClass();
            
                AutomaticUpdatesNotificationLevel autoUpdateSetting = updateSettings.Settings.NotificationLevel;

                // The enum is compared by its name as text, so on Vista only a level whose name
                // contains Disabled counts as off.
                if ((autoUpdateSetting.ToString()).IndexOf("Disabled", StringComparison.Ordinal) > -1)
                {
                    autoUpdateDisabled = true;
                }
            }
            
            if (checkCondition.OSVersion == OSType.Windows7)
            {
                AutomaticUpdatesClass updateSettings = new AutomaticUpdatesClass();

                AutomaticUpdatesNotificationLevel autoUpdateSetting = updateSettings.Settings.NotificationLevel;

                // On Windows 7 the test is different: a level whose name contains NotConfigured is
                // the one treated as off.
                if ((autoUpdateSetting.ToString()).IndexOf("NotConfigured", StringComparison.Ordinal) > -1)
                {
                    autoUpdateDisabled = true;
                }
            }

            if (checkCondition.OSVersion == OSType.XP)
            {
                try
                {
                    // OpenSubKey returns null for a missing key, so the next call in the chain
                    // throws NullReferenceException, which the empty catch below swallows with the
                    // flag left false.
                    RegistryKey autoUpdRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE")
                                                         .OpenSubKey(@"Microsoft")
                                                         .OpenSubKey(@"Windows")
                                                         .OpenSubKey(@"CurrentVersion")
                                                         .OpenSubKey(@"WindowsUpdate")
                                                         .OpenSubKey(@"Auto Update");

                    // GetValue returns object, so this cast unboxes it. A missing AUOptions is
                    // null and also lands in the NullReferenceException catch. Only the value 4
                    // sets the flag.
                    if ((int)autoUpdRegKey.GetValue("AUOptions") == 4)
                    {
                        autoUpdateDisabled = true;
                    }
                }

                catch (NullReferenceException)
                {
                    
                }

                catch (System.Security.SecurityException)
                {
                    // Denied access is tracked apart from the result so that the verdict below
                    // keeps the earlier StatusText.
                    registryDenied = true;
                }
            }

            // Readable and disabled gives NotOk with UpdateFail. Readable and not disabled gives
            // Ok with UpdateOk. Denied gives Ok with StatusText unchanged.
            if (autoUpdateDisabled && registryDenied == false)
            {
                StatusText = Properties.Resources.UpdateFail;
                Status = StatusType.NotOk;
            }
            else
            { 
                if (!registryDenied)
                {
                    StatusText = Properties.Resources.UpdateOk;
                }

                Status = StatusType.Ok;
            }

            // Detect returns true on every path, so callers must read Status for the outcome.
            return true;
        }

        public bool Fix()
        {
            {
                return false;
            }
        }

        public bool Restore()
        {
            {
                return false;
            }
        }

            public string Report()
            {
                // Before Detect runs, this is the DefaultStatus text set in the constructor.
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
    }
}
