/*
 * Walks a folder tree and builds one TrlReportInfo for each folder that holds route log (.trp)
 * files, at most one transaction log (.trl), or both. GenerateReportData checks the starting
 * folder, then CreateFromSubdirectories recurses depth-first through every subfolder. For a folder
 * with a transaction log, each transaction's route file is opened and its stored identity is
 * compared with the transaction's identity. Route files that no transaction names become
 * additional entries or invalid-name entries, depending on whether their name parses. Date, start
 * time and duration come from each route file's content part.
 */
namespace NORRIRA.RouteUtility.Report
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Route;
    using NORRIRA.Route;
    using NORRIRA.Route.Storage;
    using NORRIRA.RouteUtility.Properties;

    internal static class ReportHelper
    {
        private const string TransactionLogExtension = ".trl";
        private const string TrlExtension = "*.trl";
        private const string TrpExtension = "*.trp";

        /// <summary>
        /// Returns the entries in walk order: the starting folder's entry first, if it has one,
        /// then its subfolders depth-first.
        /// </summary>
        internal static IEnumerable<TrlReportInfo> GenerateReportData(DomainResolver domainResolver, string path)
        {
            List<TrlReportInfo> trlInfos = new List<TrlReportInfo>();

            DirectoryInfo directoryInfo = new DirectoryInfo(path);

            TrlReportInfo trlReportInfo = CreateTrlReportInfo(domainResolver, directoryInfo);

            if (trlReportInfo != null)
            {
                trlInfos.Add(trlReportInfo);
            }

            CreateFromSubdirectories(domainResolver, directoryInfo, trlInfos);

            return trlInfos;
        }

        /// <summary>
        /// Adds a subfolder's entry before descending into it, so a parent always precedes its
        /// children. Folders that yield null are skipped but are still searched.
        /// </summary>
        private static void CreateFromSubdirectories(DomainResolver domainResolver, DirectoryInfo directoryInfo, ICollection<TrlReportInfo> trlReportInfos)
        {
            foreach (DirectoryInfo subDirectory in directoryInfo.GetDirectories())
            {
                TrlReportInfo trlReportInfo = CreateTrlReportInfo(domainResolver, subDirectory);

                if (trlReportInfo != null)
                {
                    trlReportInfos.Add(trlReportInfo);
                }

                CreateFromSubdirectories(domainResolver, subDirectory, trlReportInfos);
            }
        }

        /// <summary>
        /// The result depends on the file counts. No .trl but some .trp gives an entry without a
        /// transaction log. Exactly one .trl gives an entry with it, even when there are no .trp
        /// files. Any other mix, such as an empty folder or two .trl files, gives null.
        /// </summary>
        private static TrlReportInfo CreateTrlReportInfo(DomainResolver domainResolver, DirectoryInfo directoryInfo)
        {
            TrlReportInfo trlReportInfo = null;

            // GetFiles with a three-letter extension pattern also matches longer extensions that
            // begin with it, so a single match can still fail the exact extension check made
            // later.
            FileInfo[] trlFiles = directoryInfo.GetFiles(TrlExtension);
            FileInfo[] trpFiles = directoryInfo.GetFiles(TrpExtension);

            if (!trlFiles.Any() && trpFiles.Any())
            {
                trlReportInfo = CreateTrlReportInfo(domainResolver, directoryInfo, null, trpFiles);
            }
            else if (trlFiles.Count() == 1)
            {
                trlReportInfo = CreateTrlReportInfo(domainResolver, directoryInfo, trlFiles.FirstOrDefault(), trpFiles);
            }

            return trlReportInfo;
        }

        private static TrlReportInfo CreateTrlReportInfo(DomainResolver domainResolver, DirectoryInfo directoryInfo, FileInfo trlFile, IEnumerable<FileInfo> trpFiles)
        {
            TrlReportInfo trlReportInfo = new TrlReportInfo();
            List<TrpReportInfo> missingTrpFiles = new List<TrpReportInfo>();
            List<TrpReportInfo> additionalTrpFiles = new List<TrpReportInfo>();
            List<TrpReportInfo> presentTrpFiles = new List<TrpReportInfo>();
            List<TrpReportInfo> invalidLogfileNameTrpFiles = new List<TrpReportInfo>();
            // Bare file names of every route file in the folder. Names that a transaction
            // references are removed below, so the names left over are the unreferenced files.
            List<string> foundTrpFileNames = trpFiles.Select(trpFile => Path.GetFileName(trpFile.FullName)).ToList();

            // A file matched only by the wildcard, such as one ending in .trlx, skips transaction
            // parsing. All route files in the folder are then treated as unreferenced.
            if (trlFile != null && trlFile.Extension == TransactionLogExtension)
            {
                try
                {
                    using (ITransactionReader tr = TransactionLogger.Load(trlFile))
                    {
                        if (tr != null && tr.Transactions.Any())
                        {
                            // Count enumerates the transactions, and the range runs from 1 to that
                            // count, so 12 transactions give LogNumberMin 1 and LogNumberMax 12.
                            // With no transactions both stay 0, and the present and missing lists
                            // keep their empty defaults.
                            int totalLogNumber = tr.Transactions.Count();
                            int logNumber = 1;
                            trlReportInfo.LogNumberMin = logNumber;
                            trlReportInfo.LogNumberMax = totalLogNumber;

                            foreach (Transaction transaction in tr.Transactions)
                            {
                                // The transaction's relative path is resolved against the
                                // transaction log's folder. Path.Combine returns a rooted path
                                // unchanged.
                                string trpFileName = Path.Combine(directoryInfo.FullName, transaction.RelativePath);
                                // The postfix increment passes the current position, so the first
                                // transaction is number 1.
                                TrpReportInfo trpReportInfo = CreateTrpReportInfo(domainResolver, trpFileName, totalLogNumber, logNumber++);

                                if (trpReportInfo != null)
                                {
                                    // This is false when the route file does not exist, its
                                    // content is null, or its identity differs. Each of these
                                    // cases lands in the missing list.
                                    bool isNewLog = HasMatchingIdentity(domainResolver, transaction, trpFileName);

                                    if (isNewLog)
                                    {
                                        presentTrpFiles.Add(trpReportInfo);
                                    }
                                    else
                                    {
                                        missingTrpFiles.Add(trpReportInfo);
                                    }

                                    // Removal matches by file name alone and does nothing for
                                    // names absent from the folder. CreateTrpReportInfo never
                                    // returns null, so every transaction reaches this line.
                                    foundTrpFileNames.Remove(Path.GetFileName(trpFileName));
                                }
                            }

                            trlReportInfo.MissingTrpFiles = missingTrpFiles;
                            trlReportInfo.PresentTrpFiles = presentTrpFiles;
                        }
                    }
                }
                catch (IOException)
                {
                    // Each caught failure is rethrown as RouteUtilityException without the
                    // original exception attached. IOException and ArgumentException get a fixed
                    // resource message, while the other two keep their own message.
                    string messageException = Resources.ExceptionParsingFilenames;
                    throw new RouteUtilityException(messageException);
                }
                catch (RouteSigningException routeSigningException)
                {
                    throw new RouteUtilityException(routeSigningException.Message);
                }
                catch (TransactionLogOpenException transactionLogOpenException)
                {
                    throw new RouteUtilityException(transactionLogOpenException.Message);
                }
                catch (ArgumentException)
                {
                    string messageException = Resources.ExceptionParsingFilenames;
                    throw new RouteUtilityException(messageException);
                }
            }

            // Every name still in the list is a route file that no transaction referenced. This
            // includes every route file in a folder without a usable transaction log.
            foreach (string trpFileName in foundTrpFileNames)
            {
                // Only the bare name is passed, so the time lookup inside CreateTrpReportInfo
                // resolves that name against the current directory, not this folder. The total and
                // index default to 0.
                TrpReportInfo trpReportInfo = CreateTrpReportInfo(domainResolver, trpFileName);

                if (trpReportInfo != null && !string.IsNullOrEmpty(trpReportInfo.CityName))
                {
                    string fullTrpFileName = Path.Combine(directoryInfo.FullName, trpFileName);
                    // Reads the date, start time and duration again, this time using the full path
                    // inside this folder.
                    UpdateTime(domainResolver, trpReportInfo, fullTrpFileName);
                    additionalTrpFiles.Add(trpReportInfo);
                }
                else
                {
                    // Names with fewer than six or more than eight parts leave CityName null and
                    // end up here, with only LogName filled.
                    invalidLogfileNameTrpFiles.Add(trpReportInfo);
                }
            }

            trlReportInfo.AdditionalTrpFiles = additionalTrpFiles;
            trlReportInfo.InvalidLogfileNameTrpFiles = invalidLogfileNameTrpFiles;

            return trlReportInfo;
        }

        /// <summary>
        /// Always returns a new object. City, type, times and numbering are set only when the name
        /// parses; otherwise only LogName is set.
        /// </summary>
        private static TrpReportInfo CreateTrpReportInfo(DomainResolver domainResolver, string fileName, int total = 0, int index = 0)
        {
            TrpReportInfo trpReportInfo = new TrpReportInfo();
            string logName = Path.GetFileName(fileName);

            if (logName != null)
            {
                // Empty entries are dropped, so doubled underscores do not shift the parts, and
                // the extension stays attached to the last part. For a_City_b_Type_c_d.trp the
                // split gives six parts, with city "City" and type "Type".
                string[] nameParts = logName.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);

                if (nameParts.Length >= 6 && nameParts.Length <= 8)
                {
                    trpReportInfo.CityName = nameParts[1];
                    trpReportInfo.DtType = nameParts[3];
                    UpdateTime(domainResolver, trpReportInfo, fileName);
                    trpReportInfo.TotalLogNumber = total;
                    trpReportInfo.LogNumber = index;
                }

                trpReportInfo.LogName = logName;
            }
            else
            {
                // Reached only when fileName is null, because Path.GetFileName returns null only
                // for null input.
                trpReportInfo.LogName = fileName;
            }

            return trpReportInfo;
        }

        /// <summary>
        /// A file that does not exist is skipped without error, which leaves the fields null. Date
        /// and start time use the current culture's short formats.
        /// </summary>
        private static void UpdateTime(DomainResolver domainResolver, TrpReportInfo trpReportInfo, string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    using (RouteStore rs = RouteStore.Open(fileName, false))
                    {
                        Content content = null;

                        using (Stream routeContentStream = rs.GetStream(PartDescriptors.ContentPartDescriptor))
                        {
                            // Rewinds the part stream so that deserialization starts at its first
                            // byte.
                            routeContentStream.Seek(0, SeekOrigin.Begin);
                            content = Content.Create(routeContentStream, domainResolver.DataContractSurrogate);
                        }

                        if (content != null && content.Time != null)
                        {
                            if (content.Time.StartTime != null)
                            {
                                trpReportInfo.Date = content.Time.StartTime.Time.ToShortDateString();
                                trpReportInfo.StartTime = content.Time.StartTime.Time.ToShortTimeString();
                            }

                            // The duration becomes a time of day, so 25 hours formats as 01:00:00.
                            // A negative duration makes the DateTime constructor throw
                            // ArgumentOutOfRangeException, which is reported through the
                            // formatting message below. Duration is set even when StartTime is
                            // null.
                            trpReportInfo.Duration = new DateTime(content.Time.Duration.Ticks).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // Each handled failure becomes a RouteUtilityException whose message is a resource
                // text followed by the file path.
                string messageException = Resources.ExceptionValidation + fileName;
                throw new RouteUtilityException(string.Format(CultureInfo.InvariantCulture, messageException));
            }
            catch (ObjectDisposedException)
            {
                string messageException = Resources.ExceptionUpdatingTime + fileName;
                throw new RouteUtilityException(string.Format(CultureInfo.InvariantCulture, messageException));
            }
            catch (NotSupportedException)
            {
                string messageException = Resources.ExceptionUpdatingTime + fileName;
                throw new RouteUtilityException(string.Format(CultureInfo.InvariantCulture, messageException));
            }
            catch (ArgumentOutOfRangeException)
            {
                string messageException = Resources.ExceptionFormating + fileName;
                throw new RouteUtilityException(string.Format(CultureInfo.InvariantCulture, messageException));
            }
        }

        /// <summary>
        /// Opens the route file the same way UpdateTime does and compares the identity stored in
        /// its content part with the transaction's identity using ==.
        /// </summary>
        private static bool HasMatchingIdentity(DomainResolver domainResolver, Transaction transaction, string fileName)
        {
            bool hasMatchingIdentity = false;

            try
            {
                // A file that does not exist returns false, and the caller then counts the entry
                // as missing.
                if (File.Exists(fileName))
                {
                    using (RouteStore rs = RouteStore.Open(fileName, false))
                    {
                        Content content = null;

                        using (Stream routeContentStream = rs.GetStream(PartDescriptors.ContentPartDescriptor))
                        {
                            routeContentStream.Seek(0, SeekOrigin.Begin);
                            content = Content.Create(routeContentStream, domainResolver.DataContractSurrogate);
                        }

                        if (content != null && transaction != null)
                        {
                            hasMatchingIdentity = content.Identity == transaction.Identity;
                        }
                    }
                }
            }
            catch (IOException)
            {
                string messageException = Resources.ExceptionValidation + fileName;
                throw new RouteUtilityException(string.Format(CultureInfo.InvariantCulture, messageException));
            }
            catch (ObjectDisposedException)
            {
                string messageException = Resources.ExceptionMatchingIdentity + fileName;
                throw new RouteUtilityException(string.Format(CultureInfo.InvariantCulture, messageException));
            }
            catch (NotSupportedException)
            {
                string messageException = Resources.ExceptionMatchingIdentity + fileName;
                throw new RouteUtilityException(string.Format(CultureInfo.InvariantCulture, messageException));
            }

            return hasMatchingIdentity;
        }
    }
}
