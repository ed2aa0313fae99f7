using Microsoft.Win32;
using System.Windows.Forms;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Register and Deregister clear cookies unless false is passed. SetProxy pairs with
    /// RestoreProxy, and SetDefaultProgram pairs with RestoreDefaultProgram.
    /// </summary>
    public interface IInternetExplorerBrowserHelper
    {
        void RegisterInternetExplorer(bool clearCookies = true);
        void DeregisterInternetExplorer(bool clearCookies = true);
        void SetProxy(string ipAddress, int port);
        void RestoreProxy();
        void ClearCache();
        void ClearHistory();
        void ClearCookies();
        void ClearRecoveryEntries();
        bool IsInternetExplorerVersionSupported();
        /// <summary>
        /// This overload checks version support for one UriType instead of in general.
        /// </summary>
        bool IsInternetExplorerVersionSupported(UriType uriType);

        /// <summary>
        /// Set flag to indicate whether this browser helper implementation will kill all other browsers began before it during start.
        /// </summary>
        bool KillAllIeWhenStart { get; set; }

        /// <summary>
        /// Set flag to indicate whether this browser helper implementation will kill all other browsers began before it during stop.
        /// </summary>
        bool KillAllIeWhenStopped { get; set; }

        string InternetExplorerVersion { get; }

        void SetDefaultProgram(string extension, string programId, string programPath);
        void RestoreDefaultProgram(string extension, string programId);
    }
}
