using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.IO.Packaging;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Packaging;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Storage;
using NORRIRA.Core;

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// Defines a class for handling route bronken restore during NORRIRA restart.
    /// </summary>
    internal class RouteRestoreHandler
    {
        private const string TemporaryFileExtension = ".tmp";
        private const string ChannelLogFilename = "channel.log";
        private const string TempChannelLogFilename = "tempchannel.log";

        /// <summary>
        /// Restore a broken recording.
        /// </summary>
        /// <param name="dataContractSurrogate"></param>
        /// <param name="encryptCertificate"></param>
        /// <param name="container"></param>
        /// <param name="path"></param>
        public static void RestoreBrokenRecording(IDataContractSurrogate dataContractSurrogate, X509Certificate2 encryptCertificate, IUnityContainer container, string path)
        {
            Tracer.Write(TraceCategory.InstrumentationFramework, TraceEventType.Information, "Restoring broken recording for in progress route '{0}'.", path);
            var restoreFolderName = RouteStore.CreateTempFileName(path);
            var directoryName = restoreFolderName + ".tmp";
            if (!Directory.Exists(directoryName))
            {
                Tracer.Write(TraceCategory.InstrumentationFramework, TraceEventType.Warning, "Directory '{0}' does not exist", directoryName);
                return;
            }

            if (File.Exists(restoreFolderName))
            {
                Tracer.Write(TraceCategory.InstrumentationFramework, TraceEventType.Warning, "File '{0}' already exists", restoreFolderName);
                File.Delete(restoreFolderName);
            }

            try
            {
                RestoreLogStreams(directoryName, encryptCertificate);
                var emptyXmlFiles =
                    (new[] {"*.xml", "*.support.xml"}).SelectMany(ext => Directory.GetFiles(directoryName, ext, SearchOption.AllDirectories))
                                                      .Where(f => new FileInfo(f).Length == 0)
                                                      .Select(
                                                          fileName => fileName.Replace(directoryName, string.Empty).Replace(@"\", @"/"))
                                                      .ToList();
                try
                {
                    using(var package = FolderPackage.Open(restoreFolderName, FileMode.Open, FileAccess.ReadWrite, true))
                    {
                        try
                        {
                            SignatureHelper.SignStore(package, part => emptyXmlFiles.Contains(part.Uri.ToString()));
                        }
                        catch (Exception)
                        {
                            package.CloseAndMove(restoreFolderName, "tempchannel.log");
                            throw;
                        }
                    }
                }
                finally
                {
                    File.Delete(path);

                    if (File.Exists(restoreFolderName))
                    {
                        File.Move(restoreFolderName, path);
                    }
                    else if (Directory.Exists(directoryName))
                    {
                        var directory = new DirectoryInfo(directoryName);
                        var file = new FileInfo(path);
                        var rootFolder = file.DirectoryName;
                        var directoryPath = string.IsNullOrEmpty(rootFolder) ? "tempchannel.log" : Path.Combine(rootFolder, "tempchannel.log");
                        Directory.Move(directoryName, Path.Combine(directoryPath, directory.Name));
                    }
                }

                // Update the route state so that we don't try to restore it again.
                if (CryptoHelper.EncryptionRequired)
                {
                    using (var route = new NORRIRA.Route.Route(dataContractSurrogate, container))
                    {
                        try
                        {
                            route.Open(new Uri(path));
                            var rootFolder = Path.GetDirectoryName(path);
                            TransactionLogger.UpdateState(new DirectoryInfo(string.IsNullOrEmpty(rootFolder) ? "TxLog" : rootFolder), route.Identity, RouteStatus.Closed);
                        }
                        catch (RouteOpenException)
                        {
                            // If the file is broken and it's route is not recoverable just catch the exception and stop the restore.
                            Tracer.Write(TraceCategory.InstrumentationFramework, TraceEventType.Warning, "The route failed to open.");
                        }
                    }
                }
            }
            catch (IOException exception)
            {
                Tracer.Write(TraceCategory.InstrumentationFramework, TraceEventType.Error, "Failed to restore broken recording '{0}': {1}", path, exception.Message);
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.InstrumentationFramework, TraceEventType.Error, "Failed to restore broken recording '{0}': {1}", path, exception.Message);
            }
        }

        /// <summary>
        /// Restores broken recordings.
        /// </summary>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        /// <param name="encryptCertificate">The certificate for encryption of the routes.</param>
        /// <param name="container">The container.</param>
        /// <param name="interruptedRecordings">The interrupted recordings.</param>
        public static void RestoreBrokenRecordings(IDataContractSurrogate dataContractSurrogate, X509Certificate2 encryptCertificate, IUnityContainer container, string[] interruptedRecordings)
        {
            foreach (var interruptedRecording in interruptedRecordings)
            {
                RestoreBrokenRecording(dataContractSurrogate, encryptCertificate, container, interruptedRecording);
            }
        }

        private static void RestoreLogStreams(string directoryName, X509Certificate2 certificate)
        {
            var directoryInfo = new DirectoryInfo(directoryName);
            var files = directoryInfo.GetFiles("NORRIRAChannel*.*", SearchOption.AllDirectories);
            var groupedFiles = files.GroupBy(fileInfo => fileInfo.DirectoryName);
            foreach (var grouping in groupedFiles)
            {
                RestoreLogStream(grouping, certificate);
            }
        }

        private static void RestoreLogStream(IGrouping<string, FileInfo> grouping, X509Certificate2 certificate)
        {
            var channel = grouping.FirstOrDefault(file => file.Name == "channel.log");
            var tempChannel = grouping.FirstOrDefault(file => file.Name == "tempchannel.log");
            if (channel == null
                || tempChannel == null
                || grouping.Count() != 2)
            {
                //The channel log is empty. This could happen as we are only writing the log when there are changes in the configuration data.
                //If the file is recorded but the configuration doesn't change there will not be any log files to store.
                Tracer.Write(TraceCategory.InstrumentationFramework, TraceEventType.Warning, "Directory containing log streams '{0}' - Channel log not found.", grouping.Key);
                return;
            }

            var channelStream = new FileInfo(tempChannel.FullName + TemporaryFileExtension);

            FileStream sourceStream = null;
            Stream encTemp = null;
            Stream encSource = null;
            try
            {
                sourceStream = new FileStream(channel.FullName, FileMode.Open);
                FileStream tempStream = new FileStream(tempChannel.FullName, FileMode.Open);
                FileStream fileStream = new FileStream(channelStream.FullName, FileMode.Create);

                encTemp = CryptoHelper.GetStream(tempStream, certificate, true, false, false);

                encSource = CryptoHelper.GetStream(fileStream, certificate, true, false, true);

                var buf = new byte[16];

                // We want to copy the data from the encrypted tempchannel.log to the
                // new stream (which will be the new channel.log) but the file could be encrypted
                // in a way that we can't decrypt it due to the way we perform our encryption. Therefor
                // we just read out the data that we need and catch the exception if there is a problem.
                try
                {
                    while (encTemp.Read(buf, 0, 16) > 0)
                    {
                        encSource.Write(buf, 0, 16);
                    }
                }
                catch (CryptographicException)
                {

                }

                sourceStream.CopyTo(encSource);
               
            }
            finally
            {
                encTemp?.Dispose();
                sourceStream?.Dispose();
                encSource?.Dispose();
            }

            channel.Delete();
            tempChannel.Delete();
            channelStream.MoveTo(tempChannel.FullName);
        }
    }
}
