/*
 * Supplies helpers shared by the email send and receive sessions: progress reporting, reservation
 * of one local TCP port, naming of stored files and deletion of those files. File names carry the
 * session identity as a prefix, and deletion matches exact full paths, so together they act only
 * on files this session produced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public abstract class EmailExecuterBaseSession<TSettings, TResult> : BaseDataExecuterSession<TSettings, TResult>
        where TSettings : ServiceSettings
        where TResult : SessionResult
    {
        protected EmailExecuterBaseSession(SessionContext<TSettings> sessionContext, BaseDataExecuter<TSettings, TResult> executer)
            : base(sessionContext, executer)
        {

        }

        internal void ProgressCallback(DataSessionResultHelper helper, long length, long position)
        {
            // The position becomes the payload counter that periodic reports read before the
            // progress report itself is sent.
            helper.PayloadDataCounter = (uint)position;
            CreateAndSendProgressReport(length, position, helper);
        }

        internal IList<PortEntry> CreatePorts(IPAddress localIPAddress, bool isSend)
        {
            // Exactly one free TCP port is requested on the given local address, and the returned
            // list always holds a single entry.
            var port = IPPortSelector.GetFreeTcpPorts(1, localIPAddress).FirstOrDefault();
            var register = new List<PortEntry>();
            // The entry is tagged DataSend or DataReceive by isSend and tied to this session's
            // identity.
            register.Add(new PortEntry(port, System.Net.TransportType.Tcp, isSend ? ServiceType.DataSend : ServiceType.DataReceive, SessionContext.SessionIdentity));
            return register;
        }

        internal void DeleteRetrievedFiles(string storageLocation, List<string> retrievedFiles)
        {
            try
            {
                var location = new FileInfo(storageLocation);
                if (location.Directory != null)
                {
                    // Only the directory of storageLocation is scanned, and a file is deleted only
                    // when its full name equals a listed path with case-sensitive comparison. An
                    // exception stops the remaining deletions and is only traced.
                    var files = location.Directory.GetFiles();
                    foreach (var file in files)
                    {
                        foreach (var retrievedFile in retrievedFiles)
                        {
                            if (file.FullName.Equals(retrievedFile))
                            {
                                file.Delete();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace(TraceEventType.Error, "Exception{0}", e.Message);
            }
        }

        internal string CreateFileName(string directory, string fileName)
        {
            // The name is built as directory + "\" + session identity + "_" + name. For example,
            // ("C:\mail", "a\b.pdf") with session 7 gives "C:\mail\7_b.pdf".
            return directory + "\\" + SessionContext.SessionIdentity + "_" + Path.GetFileName(fileName);
        }
    }
}
