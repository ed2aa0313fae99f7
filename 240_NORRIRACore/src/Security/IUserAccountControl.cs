namespace NORRIRA.Core.Security
{
    /// <summary>
    /// Tells whether the process runs with the rights of an administrator (User Account Control elevation).
    /// </summary>
    public interface IUserAccountControl
    {
        /// <summary>
        /// Gets a value indicating whether the process runs elevated, as an administrator.
        /// </summary>
        bool IsRunAsAdmin { get; }
    }
}
