/*
 * Relaunches the current executable elevated and reports whether that is needed. MustElevate is
 * true when the process is not running as administrator. Elevate starts a new process through the
 * shell with the runas verb and the renegotiate argument.
 */
namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    using System;
    using System.Diagnostics;
    using NORRIRA.Core.Security;

    internal class UserAccountControlElevator : IUserAccountControlElevator
    {
        private readonly IUserAccountControl userAccountControl;

        public void Elevate()
        {
            ProcessStartInfo processInfo = new ProcessStartInfo
            {
                UseShellExecute = true,
                WorkingDirectory = Environment.CurrentDirectory,
                FileName = Environment.CommandLine.Replace("\"", string.Empty).Trim(),
                Verb = "runas",
                Arguments = "renegotiate"
            };

            try
            {
                Process.Start(processInfo);
            }
            catch
            {
            }
        }

        public bool MustElevate => this.userAccountControl.IsRunAsAdmin == false;

        public UserAccountControlElevator(IUserAccountControl userAccountControl) => this.userAccountControl = userAccountControl;
    }
}
