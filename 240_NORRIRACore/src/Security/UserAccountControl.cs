using System.Security.Principal;

namespace NORRIRA.Core.Security
{
    /// <summary>
    /// Tells whether this process runs with the rights of an administrator (the domain registers it, the mediator client
    /// asks it).
    /// </summary>
    public sealed class UserAccountControl : IUserAccountControl
    {
        private static readonly UserAccountControl OneAndOnlyInstance = new UserAccountControl();

        public static UserAccountControl Instance
        {
            get { return OneAndOnlyInstance; }
        }

        public bool IsRunAsAdmin
        {
            get
            {
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
        }
    }
}
