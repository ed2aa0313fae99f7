// Written for the build (the part had none), from its callers: checks chosen logfiles against the transaction log
// (.trl, 056's TransactionLogger) of their folder, which lists each route file with the identity of its content.
namespace NORRIRA.RouteUtility
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route;
    using NORRIRA.Route.Storage;
    using NORRIRA.RouteUtility.Properties;

    internal static class TransactionLoggerHelper
    {
        private const string TrlExtension = ".trl";

        /// <summary>
        /// The files chosen through Add Files that can be taken: every logfile, and a transaction log only when it
        /// can be read and its signature holds (a guess: the callers show nothing of a refused file).
        /// </summary>
        internal static IEnumerable<string> Validate(DomainResolver resolver, IEnumerable<string> fileNames)
        {
            var validated = new List<string>();
            foreach (string fileName in fileNames)
            {
                if (string.Equals(Path.GetExtension(fileName), TrlExtension, StringComparison.OrdinalIgnoreCase))
                {
                    var trlFile = new TrpFileInfo(new FileInfo(fileName), false, true, false, FileActivityStatus.Created);
                    Validate(resolver, trlFile, Enumerable.Empty<TrpFileInfo>());
                    if (!trlFile.ValidationResult)
                    {
                        continue;
                    }
                }

                validated.Add(fileName);
            }

            return validated;
        }

        /// <summary>
        /// Marks each of <paramref name="logfiles"/> that <paramref name="trlFile"/> lists as validated: it passes
        /// when the identity of its content equals the one of its entry, else it fails with
        /// <see cref="Resources.IdentityMismatchError"/>. A transaction log that cannot be read fails itself, and the
        /// logfiles stay unvalidated.
        /// </summary>
        internal static void Validate(DomainResolver resolver, TrpFileInfo trlFile, IEnumerable<TrpFileInfo> logfiles)
        {
            trlFile.Validated = true;
            try
            {
                using (ITransactionReader reader = TransactionLogger.Load(trlFile.File))
                {
                    foreach (Transaction transaction in reader.Transactions)
                    {
                        string path = Path.GetFullPath(Path.Combine(trlFile.File.DirectoryName, transaction.RelativePath));
                        foreach (TrpFileInfo logfile in logfiles.Where(l => string.Equals(l.File.FullName, path, StringComparison.OrdinalIgnoreCase)))
                        {
                            logfile.TrlFileInfo = trlFile.File;
                            logfile.Validated = true;
                            logfile.ValidationResult = ReadIdentity(resolver, logfile.File) == transaction.Identity;
                            logfile.ValidationMessage = logfile.ValidationResult ? string.Empty : Resources.IdentityMismatchError;
                        }
                    }
                }

                trlFile.ValidationResult = true;
                trlFile.ValidationMessage = string.Empty;
            }
            catch (RouteSigningException)
            {
                Refuse(trlFile, Resources.TransactionSignatureError);
            }
            catch (TransactionLogOpenException)
            {
                Refuse(trlFile, Resources.TransactionCorruptError);
            }
            catch (ArgumentException)
            {
                Refuse(trlFile, Resources.TransactionMissingError);
            }
        }

        private static void Refuse(TrpFileInfo trlFile, string message)
        {
            trlFile.ValidationResult = false;
            trlFile.ValidationMessage = message;
        }

        /// <summary>
        /// The identity of the route file's content, or the empty identity when it cannot be read.
        /// </summary>
        private static Identity ReadIdentity(DomainResolver resolver, FileInfo file)
        {
            try
            {
                using (RouteStore store = RouteStore.Open(file.FullName, false))
                using (Stream stream = store.GetStream(PartDescriptors.ContentPartDescriptor))
                {
                    Content content = Content.Create(stream, resolver.DataContractSurrogate);
                    return content != null ? content.Identity : Identity.Empty;
                }
            }
            catch (IOException)
            {
                return Identity.Empty;
            }
            catch (RouteException)
            {
                return Identity.Empty;
            }
            catch (SerializationException)
            {
                return Identity.Empty;
            }
        }
    }
}
