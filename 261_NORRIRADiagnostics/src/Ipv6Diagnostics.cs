/*
 * Reports whether IPv6 looks enabled on the machine, and treats enabled as a problem. Detect
 * chooses a check from the OS version that CheckCondition reports: on XP it asks the socket layer,
 * and on Vista and Windows 7 it reads an interface Flags value under the Tcpip6 registry tree. It
 * then sets Status and StatusText. Report only returns the StatusText that Detect last left, so
 * Detect must run first for the report to mean anything.
 */
using System;
using Microsoft.Win32;
using System.Net.Sockets;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// Status and StatusText are the only properties that change after construction, and only
    /// Detect changes them.
    /// </summary>
    internal class Ipv6Diagnostics : IDiagnostics
    {
        public Ipv6Diagnostics()
        {
            // This NotRun state and the default text stay in place after a Detect call whose
            // registry read is denied.
            Status = StatusType.NotRun;
            Name = Properties.Resources.Ipv6;
            Description = Properties.Resources.Ipv6Description;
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
            int regValue = 0;
            // True stands for "IPv6 treated as enabled". An OS other than XP, Vista or Windows 7
            // skips both checks, leaves this true and ends as NotOk.
            bool result = true;
            // Set only when the registry read is denied. It stops Detect from overwriting Status
            // and StatusText.
            bool notAllowed = false;

            CheckCondition checkCondition = new CheckCondition();
            checkCondition.CheckOS();           
            
            if (checkCondition.OSVersion == OSType.XP) // XP
            {
                // A true result here leads to NotOk below, and a false one leads to Ok.
                result = System.Net.Sockets.Socket.OSSupportsIPv6;
            }
            else if (checkCondition.OSVersion == OSType.Vista || checkCondition.OSVersion == OSType.Windows7) // Vista, Windows 7
            {
                try
                {
                    // OpenSubKey returns null for a missing key, so a missing level makes the next
                    // call in the chain throw NullReferenceException. The catch below turns that
                    // into result = true.
                    RegistryKey regKey = Registry.LocalMachine.OpenSubKey(
                                    @"SYSTEM\CurrentControlSet\Services\")
                                    .OpenSubKey("Tcpip6").OpenSubKey("Parameters")
                                    .OpenSubKey("Interfaces").OpenSubKey(@"{88ab9400-745f-437c-9c00-c1e28aae90dd}");

                    regValue = 0;                    
                    // GetValue returns null when Flags is absent, so ToString throws
                    // NullReferenceException. Text that does not parse as an int leaves result
                    // true. For example, Flags 32 parses and matches, so result becomes false and
                    // the status is Ok, while Flags 0 leaves result true and the status is NotOk.
                    if (Int32.TryParse(regKey.GetValue("Flags").ToString(), out regValue))
                    {
                        // Only these two values count as IPv6 disabled.
                        if (regValue == -1 || regValue == 32)
                            result = false;
                    }
                }
                catch (NullReferenceException)
                {                    
                    // A missing key or Flags value ends up here and is treated as enabled.
                    result = true;
                }
                catch (ArgumentException)
                {                    
                    result = true;
                }
                catch (System.Security.SecurityException)
                {
                    // Result stays true, but notAllowed skips both branches below. Status and
                    // StatusText therefore keep what they held before this call, which on a first
                    // run is NotRun and the default text.
                    notAllowed = true;
                }
            }

            if (result == true && notAllowed == false)
            {
                StatusText = Properties.Resources.Ipv6Fail;
                Status = StatusType.NotOk;
            }
            else if (notAllowed == false)
            {
                StatusText = Properties.Resources.Ipv6Ok;
                Status = StatusType.Ok;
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
            return false;
        }

        public string Report()
        {                        
            // Returns the text from the last Detect, or the default text if Detect has not run or
            // its registry read was denied.
            return StatusText;
        }

        /// <summary>
        /// Diagnostics status.
        /// </summary>
        public StatusType Status { get; private set; }

        /// <summary>
        /// Diagnostics status text.
        /// </summary>
        public string StatusText { get; private set; }

        /// <summary>
        /// Diagnostics name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Simple description of the detection.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Severity level.
        /// </summary>
        public SeverityType Severity { get; private set; }

        /// <summary>
        /// Is fix possible.
        /// </summary>
        public bool CanFix { get; private set; }

        /// <summary>
        /// Category describes the type of diagnostics this is.
        /// </summary>
        public CategoryType Category { get; private set; }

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
