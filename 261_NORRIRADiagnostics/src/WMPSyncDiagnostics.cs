/*
 * Marks the machine NotOk when an OS-specific probe finds its target, and Ok otherwise, in the
 * Status and StatusText that Report returns. Detect asks CheckCondition for the OS version and
 * runs only the matching probe. On Vista it runs wmic for the OS architecture. On XP it looks for
 * either of two GUID subkeys under Explorer's MyComputer key. On Windows 7 it asks wmic for a
 * signed driver's version. Fix and Restore return false without acting.
 */
using System;
using Microsoft.Win32;

namespace NORRIRA.Diagnostics
{
    class WMPSyncDiagnostics : IDiagnostics
    {
        public WMPSyncDiagnostics()
        {
            Name = Properties.Resources.WMP;
            Description = Properties.Resources.WMPDescription;
            FixHowTo = Properties.Resources.FixHowToGeneric;
            DescriptionAdditional = Properties.Resources.DescriptionAdditionalGeneric;
            Status = StatusType.NotRun;
            Severity = SeverityType.None;
            CanFix = true;
            Category = CategoryType.Registry;
            StatusText = Properties.Resources.DefaultStatus;
            CanRestore = false;
            NeedsReboot = false;
        }

        public bool Detect()
        {
            bool wmpRegistryFound = false;
            bool registryDenied = false;

            CheckCondition checkCondition = new CheckCondition();
            checkCondition.CheckOS();

            if (checkCondition.OSVersion == OSType.Vista)
            {
                // On Vista the flag is set whenever the wmic output lacks 64. Any architecture
                // text without those digits counts as found.
                String wmpOutput = CheckCondition.ExecuteCommand(Environment.GetEnvironmentVariable("WINDIR") + @"\system32\wbem\wmic.exe", "os get OSArchitecture");
                
                if (!wmpOutput.ContainsCaseInsensitive("64"))
				{	
                    wmpRegistryFound = true;
                }
            }

            if (checkCondition.OSVersion == OSType.XP)
            {
                try
                {
                    // Both chains walk the same path and differ only in the final GUID subkey. A
                    // missing intermediate key throws NullReferenceException on the next call,
                    // which skips the second chain. A missing final key just yields null.
                    RegistryKey wmpRegistry64Exist = Registry.LocalMachine.OpenSubKey(@"SOFTWARE")
                                                                .OpenSubKey(@"Microsoft")
                                                                .OpenSubKey(@"Windows")
                                                                .OpenSubKey(@"CurrentVersion")
                                                                .OpenSubKey(@"Explorer")
                                                                .OpenSubKey(@"MyComputer")
                                                                .OpenSubKey(@"{6AB3BC50-7F1E-41BB-86A5-6C8B4F0FEC01}");

                    RegistryKey wmpRegistry32Exist = Registry.LocalMachine.OpenSubKey(@"SOFTWARE")
                                                                .OpenSubKey(@"Microsoft")
                                                                .OpenSubKey(@"Windows")
                                                                .OpenSubKey(@"CurrentVersion")
                                                                .OpenSubKey(@"Explorer")
                                                                .OpenSubKey(@"MyComputer")
                                                                .OpenSubKey(@"{26EE0668-A00A-44D7-9371-BEB064C98683}");

                    // Either subkey existing is enough to set the flag.
                    if (wmpRegistry64Exist != null || wmpRegistry32Exist != null)
                    {
                        wmpRegistryFound = true;
                    }
                }

                catch (NullReferenceException)
                {
                    // This restates the initial false, so a broken key path reads as not found.
                    wmpRegistryFound = false;
                }

                catch (System.Security.SecurityException)
                {
                    // Denied access keeps wmpRegistryFound false. The verdict below then reports
                    // Ok without replacing StatusText.
                    registryDenied = true;
                }
            }

            if (checkCondition.OSVersion == OSType.Windows7)
            {
                // The wmic /value switch prints the DriverVersion of devices named WD Sync
                // Provider as name=value lines. Empty output means no such device.
                string wmpOutput = CheckCondition.ExecuteCommand(Environment.GetEnvironmentVariable("WINDIR") + @"\system32\wbem\wmic.exe", "path Win32_PnpSignedDriver where (DeviceName = \"WD Sync Provider\") get DriverVersion /value");
                
                if (wmpOutput.ContainsCaseInsensitive("14.1.0"))
                {
                    wmpRegistryFound = true;
                }
            }

            // Found and readable gives NotOk with WMPFail. Not found gives Ok with WMPOk. Denied
            // gives Ok with StatusText unchanged.
            if (wmpRegistryFound && registryDenied == false)
            {
                StatusText = Properties.Resources.WMPFail;
                Status = StatusType.NotOk;
            }
            else
            {
                if (!registryDenied)
                {
                    StatusText = Properties.Resources.WMPOk;
                }

                Status = StatusType.Ok;
            }

            // Detect always returns true, and the outcome is carried only by Status and
            // StatusText.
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
            // This returns DefaultStatus until Detect has replaced it.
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
