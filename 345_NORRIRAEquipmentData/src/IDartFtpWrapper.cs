/*
 * A factory builds an FTP client wrapper from FTP parameters and tells whether a license is
 * available for given settings. The wrapper starts gets and puts asynchronously, and it also
 * deletes, renames, closes and aborts.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data.WinsockHook;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
    public interface IDartFtpFactory
    {
        IDartFtpWrapper CreateInstance(FtpParametersBase parameters);

        bool IsLicenseAvailable(
          FtpSettingsBase settings);
    }

    public interface IDartFtpWrapper : IDisposable
    {
        /// <summary>
        /// Progress comes as a sender with two long counts. Completion comes through getCallback
        /// with an Exception argument, and BeginPut reports the same way.
        /// </summary>
        void BeginGet(string remoteFileName, Stream localFile, Action<object, long, long> progressCallback, Action<Exception> getCallback);
        void BeginPut(string remoteFileName, Stream localFileName, Action<object, long, long> progressCallback, Action<Exception> putCallback);
        void Close();
        void Abort();
        /// <summary>
        /// Aborts only the data connection
        /// </summary>
        void AbortData();
        void Delete(string remoteFileName);
        void Rename(string oldPath, string newPath);
        int ProgressSize { get; set; }
        bool IsAuthenticated();
        /// <summary>
        /// Reports each client state change together with a UtcTime stamp.
        /// </summary>
        Action<DataServiceClientState, UtcTime> ChangeStateCallback { get; set; }
    }
}
