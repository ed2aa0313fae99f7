using System;

using NORRIRA.Core;

namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Interface for directory supervisors.
    /// </summary>
    public interface IDirectorySupervisor : IDisposable
    {
        #region Events

        /// <summary>
        /// Occurs when a file is created in watched directory or subdirectory.
        /// </summary>
        event EventHandler<EventArgs<string>> FileCreated;

        /// <summary>
        /// Occurs when a file is changed in watched directory or subdirectory.
        /// </summary>
        event EventHandler<EventArgs<string>> FileChanged;

        /// <summary>
        /// Occurs when a file is renamed in watched directory or subdirectory.
        /// </summary>
        event EventHandler<EventArgs<string>> FileRenamed;

        /// <summary>
        /// Occurs when a subdirectory is created in watched directory
        /// </summary>
        event EventHandler<EventArgs<string>> DirectoryCreated;
        #endregion
    }
}
