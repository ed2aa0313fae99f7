/*
 * Keeps a set of route transactions in one signed package file named LogFiles.trl in a given
 * directory, and lets callers add transactions, change a transaction's state or read them back.
 * The static Add and UpdateState methods each follow the same cycle: take a named mutex for the
 * directory, open or create the package, change the deserialized list, then dispose. Dispose
 * writes the list back into the package part, re-signs the package, closes it and releases the
 * mutex. Load opens the file read-only without the mutex, so disposing that reader writes nothing
 * and signs nothing. Every open checks the package signatures first.
 */
namespace NORRIRA.Route.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading;
    using Microsoft.Practices.Unity;
    using NORRIRA.Core.Serialization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Storage.Properties;

    /// <summary>
    /// Stores many <see cref="Transaction"/> items into one file
    /// </summary>
    /// <remarks>This class implements <see cref="IDisposable"/>, and <see cref="Dispose()"/> must be explicitely closed.
    /// The <see cref="Dispose()"/> method will save <see cref="Transaction"/> items and sign the file.</remarks>
    [DataContract(Name = "TransactionLogger", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public sealed class TransactionLogger : IExtensibleDataObject, ITransactionReader, IDisposable
    {
        //// Constants.
        private const string Subject = "NORRIRA Log file transactions";

        /// <summary>
        /// Written into the package properties together with Subject when a new file is created.
        /// </summary>
        private const string Description = "Contains all log files created from NORRIRA investigation";

        /// <summary>
        /// Each directory holds one log file under this fixed name, so all callers for the same
        /// directory share it.
        /// </summary>
        private const string Filename = "LogFiles.trl";

        /// <summary>
        /// Content type given to the single part at TargetUri when the package is created.
        /// </summary>
        private const string ContentType = "vnd-norrira-datacollection/transaction+xml";

        /// <summary>
        /// Relationship type that links the package to the transaction part.
        /// </summary>
        private const string Relationship = "http://schemas.ascom.com/NORRIRA/relationships/datacollection/transaction";

        // Time-span to wait for a lock, thirty seconds.
        private const int MaxWaitForLock = 30000;

        // This transaction log's path in the package.
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1311:StaticReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Can't rename this field before NORRIRA 2.0")]
        private static readonly Uri TargetUri;
        /// <summary>
        /// Not a data member, so it is null after deserialization; the Create overload that takes a
        /// package assigns it, and Dispose closes it.
        /// </summary>
        private Package package = null;
        /// <summary>
        /// Directory of the log file, copied onto every transaction by UpdateTransactions and Add
        /// because transactions do not carry it in the serialized form.
        /// </summary>
        private string rootPath = null;

        // Serialized member variables.
        [DataMember(Name = "FirstTransactionTime")]
        private UtcTimeSurrogate firstTransactionTime = null;
        /// <summary>
        /// Stays null on a freshly created logger until the first Add or UpdateState sets it.
        /// </summary>
        [DataMember(Name = "LastTransactionTime")]
        private UtcTimeSurrogate lastTransactionTime = null;
        /// <summary>
        /// The whole log is kept in this list in memory and rewritten as a unit on Dispose; lookups
        /// by identity scan it linearly.
        /// </summary>
        [DataMember(Name = "Transactions")]
        private List<Transaction> transactions = null;

        // Implementation of IExtensibleDataObject.
        private ExtensionDataObject extensionObject = null;

        // Disposable states.
        // Flag: Whether Dispose has been called.
        private bool disposed = false;

        // Basic synchronization between processes.
        private Mutex mutex = null;

        /// <summary>
        /// Initialises the single part path used to create, read and write the transaction XML.
        /// </summary>
        static TransactionLogger()
        {
            TargetUri = new Uri("/transactions/transaction.xml", UriKind.Relative);
        }

        /// <summary>
        /// Add a transaction item to file in specified directory
        /// </summary>
        /// <param name="directory">The file directory</param>
        /// <param name="item">Transaction</param>
        public static void Add(DirectoryInfo directory, Transaction item)
        {
            // Disposing the logger saves the new item, signs the file and releases the directory
            // mutex, so the using block must not be skipped.
            using (TransactionLogger logger = Create(directory))
            {
                // Throws InvalidOperationException if an item with the same identity is already
                // logged; Dispose still runs and saves the unchanged list.
                logger.Add(item);
            }
        }

        /// <summary>
        /// Updates an existing transaction
        /// </summary>
        /// <param name="directory">The file directory</param>
        /// <param name="identity">The identity to compare equality</param>
        /// <param name="routeStatus">The name to update with</param>
        public static void UpdateState(DirectoryInfo directory, Identity identity, RouteStatus routeStatus)
        {
            // Same cycle as the static Add: lock the directory, load, change and then save on
            // dispose.
            using (TransactionLogger logger = Create(directory))
            {
                logger.UpdateState(identity, routeStatus);
            }
        }

        /// <summary>
        /// Loads a log file containing serialized opened transactions
        /// </summary>
        /// <param name="file">The log file</param>
        /// <returns>A transaction logger</returns>
        /// <exception cref="ArgumentException">Thrown if file is missing</exception>
        public static ITransactionReader Load(FileInfo file)
        {
            // A missing file is reported as an argument error rather than as a corrupt log.
            if (!file.Exists)
            {
                throw new ArgumentException(Resources.FileIsMissing, nameof(file));
            }

            TransactionLogger result;
            TransactionLogger logger = null;
            try
            {
                // FileAccess.Read makes the part stream read-only, so Dispose skips Save and
                // SignStore for this logger, and no mutex is taken.
                logger = Create(Open(file, FileAccess.Read));
                logger.rootPath = file.DirectoryName;
                logger.UpdateTransactions();
                result = logger;
                // Clearing the local hands ownership to result, so the finally block disposes the
                // logger only when an exception occurred before this point.
                logger = null;
            }
            catch (FileFormatException)
            {
                // Covers format errors raised after the package was opened, for example while
                // reading the part.
                throw new TransactionLogOpenException(RouteOpenCause.Corrupt, Resources.FileIsCorrupt);
            }
            finally
            {
                if (logger != null)
                {
                    logger.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing,  or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Saving, signing and releasing the lock all happen only on this path, because the
            // disposing flag is true here.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Implementation of IExtensibleDataObject.
        /// <summary>
        /// Get or set data added to a type that implements <see cref="IExtensibleDataObject"/> 
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Don't know what text to put here")]
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionObject; }
            set { this.extensionObject = value; }
        }

        /// <summary>
        /// Dispose the logging system
        /// </summary>
        public void Close()
        {
            // Close is only another name for Dispose, so calling both is harmless because of the
            // Disposed guard.
            this.Dispose();
        }

        /// <summary>
        /// Gets the transaction time of the first added item on this file
        /// </summary>
        public UtcTime FirstTransactionTime
        {
            get 
            { 
                // Unwraps the serialized surrogate back into the UtcTime it holds.
                return (UtcTime)this.firstTransactionTime.RealObject;
            }

            private set
            { 
                // The value is stored wrapped in a surrogate so that the data contract serializer
                // can write the UtcTime.
                this.firstTransactionTime = new UtcTimeSurrogate(value); 
            }
        }

        /// <summary>
        /// Gets the transaction time of the last added item on this file
        /// </summary>
        public UtcTime LastTransactionTime 
        {
            get 
            { 
                return (UtcTime)this.lastTransactionTime.RealObject; 
            }

            // Set by Add and UpdateState each time the list changes.
            private set
            { 
                this.lastTransactionTime = new UtcTimeSurrogate(value); 
            }
        }

        /// <summary>
        /// Gets all serialized transactions as a <see cref="IEnumerable{Transaction}"/>
        /// </summary>
        public IEnumerable<Transaction> Transactions
        {
            get 
            { 
                // AsEnumerable hands out the list typed as a sequence, so callers reading through
                // ITransactionReader see no Add method.
                return this.transactions.AsEnumerable();
            }
        }

        /// <summary>
        /// Create or gets a file at the specific directory path
        /// </summary>
        /// <param name="directory">The directory path</param>
        /// <returns>The transaction logger</returns>
        private static TransactionLogger Create(DirectoryInfo directory)
        {
            // The log is always LogFiles.trl inside the given directory.
            FileInfo file = new FileInfo(Path.Combine(directory.FullName, Filename));
            // The mutex is taken before the directory or file is checked, so two processes cannot
            // both find the file missing and both create it.
            Mutex mutex = GetSynchronizationLock(directory);

            // The directory can be gone even though the caller passed it, so it is created again
            // before the package is opened or created.
            if (!directory.Exists)
            {
                // The directory may have been deleted!
                directory.Create();
            }

            TransactionLogger logger;
            if (file.Exists)
            {
                TransactionLogger result = null;
                try
                {
                    // ReadWrite access lets Dispose later truncate the part, write the updated
                    // list and re-sign the package.
                    result = Create(Open(file, FileAccess.ReadWrite));
                    logger = result;
                    logger.rootPath = directory.FullName;
                    logger.UpdateTransactions();
                    // Same hand-over pattern as in Load: the finally block disposes the logger
                    // only if UpdateTransactions threw.
                    result = null;
                }
                finally
                {
                    if (result != null)
                    {
                        result.Dispose();
                    }
                }
            }
            else
            {
                // A new file starts with an empty list and FirstTransactionTime set to now.
                logger = CreateNew(file);
                logger.rootPath = directory.FullName;
                logger.UpdateTransactions();
            }

            // Handing the mutex to the logger makes its Dispose the point where the lock is
            // released.
            logger.Lock = mutex;
            return logger;
        }

        /// <summary>
        /// Builds a fresh logger around a newly created package; on failure the half-built logger
        /// is disposed, which saves and signs whatever package it holds.
        /// </summary>
        private static TransactionLogger CreateNew(FileInfo file)
        {
            TransactionLogger result;
            TransactionLogger logger = null;
            try
            {
                // Built with the constructor rather than deserialized, so the list must be created
                // here; package and rootPath are assigned afterwards.
                logger = new TransactionLogger() { FirstTransactionTime = UtcTime.Now, transactions = new List<Transaction>() };
                // FileMode.Create inside CreatePackage overwrites any file already at this path.
                logger.package = CreatePackage(file);
                result = logger;
                logger = null;
            }
            finally
            {
                if (logger != null)
                {
                    logger.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the package with its one transaction part and a package-level relationship to
        /// it; the part starts empty and is filled only when the logger is disposed.
        /// </summary>
        private static Package CreatePackage(FileInfo file)
        {
            Package result;
            Package package = null;
            try
            {
                package = Package.Open(file.FullName, FileMode.Create);
                package.CreatePart(TargetUri, ContentType);
                package.CreateRelationship(TargetUri, TargetMode.Internal, Relationship);
                package.PackageProperties.Subject = Subject;
                package.PackageProperties.Description = Description;
                // From here on the caller owns the package; before this point a failure closes it
                // in the finally block.
                result = package;
                package = null;
            }
            finally
            {
                if (package != null)
                {
                    package.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Opens an existing package and turns the errors System.IO.Packaging raises for unreadable
        /// files into one TransactionLogOpenException with cause Corrupt.
        /// </summary>
        private static Package Open(FileInfo file, FileAccess access)
        {
            Package result;
            Package package = null;
            try
            {
                package = Package.Open(file.FullName, FileMode.Open, access);
                result = package;
                package = null;
            }
            catch (NotSupportedException)
            {
                // NotSupportedException, ArgumentOutOfRangeException and FileFormatException are
                // all reported the same way, so callers only need to handle the corrupt case.
                throw new TransactionLogOpenException(RouteOpenCause.Corrupt, Resources.FileIsCorrupt);
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new TransactionLogOpenException(RouteOpenCause.Corrupt, Resources.FileIsCorrupt);
            }
            catch (FileFormatException)
            {
                throw new TransactionLogOpenException(RouteOpenCause.Corrupt, Resources.FileIsCorrupt);
            }
            finally
            {
                if (package != null)
                {
                    package.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Checks the signatures, then deserializes the logger from the transaction part and
        /// attaches the package so Dispose can save and sign into it.
        /// </summary>
        private static TransactionLogger Create(Package package)
        {
            if (package == null)
            {
                throw new ArgumentNullException(nameof(package));
            }

            // Any result other than Success rejects the file, so content changed outside this
            // class cannot be loaded.
            VerifyResult success = SignatureHelper.ValidateSignatures(package);
            if (success != VerifyResult.Success)
            {
                package.Close();
                // The package is closed just above because no logger exists yet that could dispose
                // it.
                throw new TransactionSigningException(success, Resources.FileValidationFailed);
            }

            // GetPart throws if the package has no part at TargetUri.
            PackagePart part = package.GetPart(TargetUri);
            TransactionLogger result = Create(part.GetStream());
            // Must be set before any Dispose, because Dispose reads the part from this package.
            result.package = package;
            return result;
        }

        /// <summary>
        /// Deserialization does not run the constructor, so the non-serialized fields keep their
        /// default values until the caller sets them.
        /// </summary>
        private static TransactionLogger Create(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            // Registers surrogates for UtcTime and Identity, the two types inside the log that
            // need converting for the data contract serializer; Save uses the same pair.
            var surrogate = new DataContractSurrogate(typeof(UtcTime), typeof(Identity));
            return DataContractSurrogateSerializer.Deserialize<TransactionLogger>(stream, surrogate);
        }

        /// <summary>
        /// Returns a named mutex shared by every process that uses the same directory, after
        /// waiting up to MaxWaitForLock for it.
        /// </summary>
        private static Mutex GetSynchronizationLock(DirectoryInfo directory)
        {
            // Backslashes are reserved in kernel object names, so the path separators are turned
            // into forward slashes before the directory path goes into the mutex name.
            string name = string.Format(CultureInfo.InvariantCulture, Resources.TransactionMutexFormatString, directory.FullName.Replace(@"\", @"/"));
            Mutex result;
            try
            {
                try
                {
                    // Reuses a mutex that another logger or process has already created for this
                    // directory.
                    result = Mutex.OpenExisting(name);
                }
                catch (WaitHandleCannotBeOpenedException)
                {
                    Tracer.Write(TraceCategory.DataHandling, TraceEventType.Information, "Registered new mutex for transaction logging");
                    // Created unowned; ownership is taken by the WaitOne call below, the same as
                    // for an opened mutex.
                    result = new Mutex(false, name);
                }
            }
            catch (IOException ex)
            {
                Tracer.Write(TraceCategory.DataHandling, TraceEventType.Error, "Failed to create mutex for transaction logging: {0}", ex.Message);
                throw;
            }
            catch (UnauthorizedAccessException)
            {
                Tracer.Write(TraceCategory.DataHandling, TraceEventType.Error, "Access for synchronization lock was denied");
                throw;
            }

            // Waits at most thirty seconds for the mutex.
            result.WaitOne(MaxWaitForLock);
            return result;
        }

        /// <summary>
        /// Adds one transaction to the in-memory list; nothing reaches the file until Dispose.
        /// </summary>
        private void Add(Transaction item)
        {
            // Identity is compared with the == operator, and a second item with an identity
            // already in the list is rejected.
            if (this.transactions.Any(tr => tr.Identity == item.Identity))
            {
                throw new InvalidOperationException(Resources.TransactionMayNotExist);
            }

            this.transactions.Add(item);
            // The item gets the directory path here because it was not part of the loaded data.
            item.RootPath = this.rootPath;
            this.LastTransactionTime = UtcTime.Now;
        }

        private void UpdateState(Identity identity, RouteStatus routeStatus)
        {
            // Takes the first transaction whose identity matches; Add keeps identities unique, so
            // at most one can match.
            Transaction t = this.transactions.Where(x => x.Identity == identity).FirstOrDefault();
            if (t == null)
            {
                // An unknown identity leaves the log unchanged, but the logger is still saved and
                // signed when the using block disposes it.
                throw new ArgumentException(Resources.NoMatch, "identity");
            }

            t.State = routeStatus;
            this.LastTransactionTime = UtcTime.Now;
        }

        /// <summary>
        /// Dipose the transaction logger
        /// </summary>
        /// <param name="disposing">If set to true running under control of a dispose method</param>
        /// <remarks>When this method is called under control of a dispose method, both managed and unmanaged resources may be disposed</remarks>
        private void Dispose(bool disposing)
        {
            // Makes repeated Dispose and Close calls no-ops.
            if (this.Disposed)
            {
                return;
            }

            try
            {
                if (disposing)
                {
                    // Whether the part stream can be written tells apart a logger opened read-only
                    // by Load from one opened or created for writing.
                    var part = this.package.GetPart(TargetUri);
                    var partStream = part.GetStream();
                    if (partStream.CanWrite)
                    {
                        // Save gets a new stream from the part rather than reusing partStream.
                        this.Save(part.GetStream());
                        // Signing comes after saving, so the signature covers the newly written
                        // transaction XML.
                        SignatureHelper.SignStore(this.package, null);
                    }

                    // Release handles from System.IO.Packaging.
                    this.package.Close();

                    if (this.Lock != null)
                    {
                        // ReleaseMutex must run on the thread that acquired the mutex, so a logger
                        // should be disposed on the thread that created it.
                        this.Lock.ReleaseMutex();
                        this.Lock.Dispose();
                        this.Lock = null;
                    }
                }

                // Also reached when disposing is false, which drops the package reference without
                // closing it.
                this.package = null;
            }
            finally
            {
                // Set in finally, so the logger counts as disposed even when saving or signing
                // throws.
                this.Disposed = true;
            }
        }

        private bool Disposed 
        { 
            get
            {
                return this.disposed;
            } 

            set
            {
                this.disposed = value;
            }
        }

        /// <summary>
        /// Replaces the part's whole content with the current serialized logger.
        /// </summary>
        private void Save(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            // A read-only stream is skipped without error.
            if (!stream.CanWrite)
            {
                return;
            }

            // Truncating first stops a shorter new document from leaving bytes of the old one
            // after it. For example, a 900-byte log rewritten as 700 bytes would otherwise keep
            // 200 stale bytes.
            stream.SetLength(0);
            var surrogate = new DataContractSurrogate(typeof(UtcTime), typeof(Identity));
            DataContractSurrogateSerializer.Serialize(this, stream, surrogate);
        }

        /// <summary>
        /// Must run after every deserialization, because the loaded transactions have no root path.
        /// </summary>
        private void UpdateTransactions()
        {
            foreach (Transaction item in this.transactions)
            {
                // Root path is not serialized by the collection.
                item.RootPath = this.rootPath;
            }
        }

        /// <summary>
        /// The mutex is stored here by Create and cleared by Dispose once it has been released and
        /// disposed.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Has exactly the same code as setter, just to be consistent")]
        private Mutex Lock
        {
            get
            { 
                return this.mutex; 
            }

            set
            { 
                this.mutex = value; 
            }
        }

        //// Nested types.
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "All surrogates are create in one place, otherwise implementation will get too complicated")]
        private class DataContractSurrogate : BaseDataContractSurrogate
        {
            // Constructors.
            public DataContractSurrogate(params Type[] types)
                : base((IUnityContainer)null)
            {
                // Collects each SurrogateAttribute placed on the given types and pairs the type
                // with the surrogate type the attribute names.
                var items = types.SelectMany(type => type.GetCustomAttributes(false), (type, attribute) => new { type, attribute })
                                 .Where(e => e.attribute is SurrogateAttribute)
                                 .Select(e => new { e, surrogate = e.attribute as SurrogateAttribute })
                                 .Select(e => new { realObject = e.e.type, surrogateObject = e.surrogate.SurrogateObject });
                foreach (var item in items)
                {
                    // Registers the mapping from the real type to its surrogate type with the base
                    // class.
                    this.Add(item.realObject, item.surrogateObject);
                }
            }

            protected override BaseDataContractSurrogate Create()
            {
                // Called with no types, so this constructor registers no mappings of its own for
                // the new instance.
                return new DataContractSurrogate();
            }
        }
    }
}
