/*
 * Drives one browser instance. It browses to a URI with or without POST data and a header, aborts,
 * and clears cache, cookies and history. Document completion, download start and navigation errors
 * arrive as events, and it also exposes process ids and proxy and default-program settings.
 */
using System;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Data
{
    public interface IInternetExplorer
    {
        void Abort();
        void Browse(Uri uri);
        void Browse(Uri uri, byte[] postData, string header);
        void ClearCache();
        void ClearCookies();
        void ClearHistory();

        int ProcessId { get; }
        int ParentProcessId { get; }

        event EventHandler<InternetExplorerEventArgs> DocumentComplete;
        event EventHandler DownloadBegin;
        event EventHandler<InternetExplorerEventArgs> NavigateError;

        Action<IntPtr> DownloadPrompt { get; set; }

        void SetProxy(string ipAddress, int port);
        void SetDefaultProgram(string extension, string programId, string programPath);
        void RestoreDefaultProgram(string extension, string programId);
    }
}
