/*
 * Connects a licensing client (the api field) to a host callback and a notification broker, and
 * reports license facts to the host as numbered properties. The constructors store the callback,
 * the broker and an expiry notifier, and the second one also keeps the api client and an
 * initializer delegate. AttachNotificationBroker subscribes to action-ready and message
 * notifications and then publishes the initial key messages. Incoming messages are answered by id,
 * and some replies pass buffers through the protected store, which stays null until
 * InitializeProtectedStore has run. AttachFirstGrantedProduct walks product identities, attaches
 * each to the api and sends the license properties for the first granted identity that passes the
 * version check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using ClientInterprocess = NORRIRA.Mediator.Client.Interprocess;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.IdentityRepository;
using NORRIRA.Mediator.Common;
using NORRIRA.Mediator.Common.FlxNetApi;
using NORRIRA.Mediator.Common.Integrity;
using NORRIRA.Mediator.Common.AdditionalInformation;
using DataContracts = NORRIRA.Mediator.Common.Interprocess.DataContracts;
using NORRIRA.Mediator.Common.Interprocess;
using NORRIRA.Mediator.Common.PrivateData;
using NORRIRA.Notification;

namespace NORRIRA.Mediator.Client
{
    public partial class Mediator :
        MarshalByRefObject,
        IMediator,
        IDisposable
    {
        private const string DataCollectionProduct = "TIDataCollection";
        private const string InvestigationProduct = "NORRIRAInvestigation";

        /// <summary>
        /// Property ids passed as the first argument of callback.OnProperty. Ids 1 to 5 are sent in
        /// AttachFirstGrantedProduct, 6 by PublishExpiryNotification and 7 by
        /// PublishExpiredFeatures.
        /// </summary>
        private const int LicenseKindProperty = 1;
        private const int ProductFamilyNameProperty = 2;
        private const int ProductNameProperty = 3;
        private const int CustomerNameProperty = 4;
        private const int LicenseTypeProperty = 5;
        private const int ExpiryNotificationProperty = 6;
        private const int ExpiredFeaturesProperty = 7;

        /// <summary>
        /// Handler tables keyed by an int. AddGetIndexer, AddSetIndexer and AddInvocation fill
        /// them, and the indexer and Invoke read them. Dictionary.Add throws on a repeated key, so
        /// each key can be registered only once per table.
        /// </summary>
        private readonly IDictionary<int, Func<object>> getIndexers = new Dictionary<int, Func<object>>();
        private readonly IDictionary<int, Action<object>> setIndexers = new Dictionary<int, Action<object>>();
        private readonly IDictionary<int, Func<object, object>> invocations = new Dictionary<int, Func<object, object>>();
        /// <summary>
        /// Each constructor hands this pair to the LicenseExpiryNotifier it creates.
        /// </summary>
        private readonly TimeSpan expiryWarningPeriod = TimeSpan.FromDays(6d);
        private readonly TimeSpan expiryReminderInterval = TimeSpan.FromDays(1d);
        private readonly LicenseExpiryNotifier expiryNotifier;
        private readonly TimeSpan refreshPeriod = TimeSpan.FromDays(30d);
        /// <summary>
        /// Licensing client. Only the second constructor sets it and Dispose clears it, so it is
        /// null after disposal or when the first constructor was used.
        /// </summary>
        private IFlxNetClient api;
        private readonly Func<IFlxNetClient, Status<bool>> apiInitializer;
        private readonly MediatorCallback callback;
        private INotificationBroker notificationBroker;
        private VendorString mainVendorString;
        /// <summary>
        /// Counter and moduli for ComputeIntegrityHash, given random values by LevelLowBegin. While
        /// referenceInterval is zero, the hash falls back to GetHashCode.
        /// </summary>
        private int referenceInterval;
        private int defaultInterval;
        private int backoffInterval;
        /// <summary>
        /// Created by InitializeProtectedStore. ToTransformed, FromTransformed, GetData and
        /// ReadProtectedHash dereference protectedStore, so they need that call to have run first.
        /// </summary>
        private ProtectedStoreClient protectedStore;
        private PrivateDataStore dataStore;
        /// <summary>
        /// Sent as property 1 in invariant-culture form.
        /// </summary>
        private int licenseKind;
        /// <summary>
        /// Backing field of Disposed. Once it is true, Dispose(bool) returns at once.
        /// </summary>
        private bool disposed;

        #region Constructor

        /// <summary>
        /// Builds a mediator without a licensing client or initializer, so api stays null here.
        /// Throws ArgumentNullException when mediatorArgs is null, before any field is set.
        /// </summary>
        internal Mediator(MediatorArgs mediatorArgs)
        {
            if (null == mediatorArgs)
            {
                throw new ArgumentNullException("mediatorArgs");
            }

            Logger.Log("Initialzation sessionHost and parameters");

            this.callback = mediatorArgs.Callback;
            this.notificationBroker = mediatorArgs.Broker;

            this.expiryNotifier = new LicenseExpiryNotifier(this.expiryWarningPeriod, this.expiryReminderInterval);

            Logger.Log("Created instance of Mediator"
                , this.api, this.callback, this.notificationBroker);
        }

        /// <summary>
        /// The attribute keeps the JIT from inlining or optimizing this constructor.
        /// IntegrityGuard.Initialize runs before any argument check, then apiInitializer and
        /// mediatorArgs are required. The api argument itself is not checked and may be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        internal Mediator(IFlxNetClient api, Func<IFlxNetClient, Status<bool>> apiInitializer, MediatorArgs mediatorArgs)
        {
            IntegrityGuard.Initialize();

            if (null == apiInitializer)
            {
                throw new ArgumentNullException(StringDecoder.DecodeString("", 6655));
            }

            if (null == mediatorArgs)
            {
                throw new ArgumentNullException("mediatorArgs");
            }

            Logger.Log("Initialzation sessionHost and parameters"
                , api, mediatorArgs.Callback, mediatorArgs.Broker);

            this.api = api;
            this.apiInitializer = apiInitializer;
            this.callback = mediatorArgs.Callback;
            this.notificationBroker = mediatorArgs.Broker;

            this.expiryNotifier = new LicenseExpiryNotifier(this.expiryWarningPeriod, this.expiryReminderInterval);

            Logger.Log("Created instance of Mediator");
        }

        #endregion

        #region Public interface

        internal Status<ProductIdentity> Initialize(ProductIdentity[] productIdentities, Version version)
        {
            return null;
        }

        public IGrantInformation Attach(IFeature feature)
        {
            return null;
        }

        /// <summary>
        /// Replaces the broker given at construction and subscribes OnActionReady on the
        /// publisher's thread. SubscribeMessages then subscribes OnMessage and publishes through
        /// the field just assigned, so the assignment must come first. Each call subscribes on the
        /// broker it receives.
        /// </summary>
        internal void AttachNotificationBroker(INotificationBroker broker)
        {
            if (broker == null)
            {
                throw new ArgumentNullException("broker");
            }

            this.notificationBroker = broker;

            this.notificationBroker.Subscribe<ActionReadyNotification>(
                this.OnActionReady, ThreadCallbackContext.PublisherThread
                , false, null);

            this.SubscribeMessages();
        }

        #endregion

        #region Integrity

        /// <summary>
        /// Returns GetHashCode until LevelLowBegin has set all three intervals. After that, each
        /// call advances referenceInterval and picks a path: at 40 or a multiple of defaultInterval
        /// it takes ComputeReferenceHash, and at 50 or a multiple of backoffInterval it takes
        /// ComputeBackoffHash. Any other count falls through to a tick-based value. Example:
        /// starting at 16, the 24th call reaches 40 and takes the reference path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        private int ComputeIntegrityHash()
        {
            Logger.Log(StringDecoder.DecodeString("", 33769), this.referenceInterval);

            if (this.referenceInterval != 0)
            {
                if (this.defaultInterval != 0 && this.backoffInterval != 0)
                {
                    this.referenceInterval++;

                    if (this.referenceInterval == 40)
                    {
                        return this.ComputeReferenceHash();
                    }
                    if (this.referenceInterval % this.defaultInterval == 0)
                    {
                        return this.ComputeReferenceHash();
                    }
                    if (this.referenceInterval == 50)
                    {
                        return this.ComputeBackoffHash();
                    }
                    if (this.referenceInterval % this.backoffInterval == 0)
                    {
                        return this.ComputeBackoffHash();
                    }

                    // The hash of a long can be negative and the C# remainder keeps the dividend's
                    // sign, so this path yields a value from -63 to 63.
                    long ticks = DateTime.Now.Ticks;

                    return ticks.GetHashCode() % 64;
                }
            }

            return this.GetHashCode();
        }

        /// <summary>
        /// Reference path of ComputeIntegrityHash; it delegates to ComputeAggregateHash.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        private int ComputeReferenceHash()
        {
            return this.ComputeAggregateHash();
        }

        /// <summary>
        /// Backoff path of ComputeIntegrityHash; it delegates through ComputeProtectedHash to
        /// ReadProtectedHash.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        private int ComputeBackoffHash()
        {
            return this.ComputeProtectedHash();
        }

        /// <summary>
        /// TimeSpan.FromSeconds(240).Minutes is 4, so the branch is always taken. The list holds
        /// one item, so Aggregate calls the lambda once with seed 17180522. Int32.GetHashCode
        /// returns the value itself, which gives 17180522 % 64 = 42. VerifyHashSalt runs after the
        /// hash is computed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private int ComputeAggregateHash()
        {
            Logger.Log(StringDecoder.DecodeString("", 34814));

            int hash = 0;
            TimeSpan period = TimeSpan.FromSeconds(240d);

            if (period.Minutes % 4 == 0)
            {
                var items = new List<object> { this };

                hash = items.Aggregate(17180522, (seed, item) => seed.GetHashCode() % 64);
            }

            this.VerifyHashSalt();

            return hash;
        }

        /// <summary>
        /// Fills a four-byte buffer from this object's hash, runs IntegrityGuard.Verify, then asks
        /// the protected store to read into the buffer. It returns GetHashCode() % 64 on success
        /// and GetHashCode() otherwise, so the buffer's contents never reach the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private int ReadProtectedHash()
        {
            Logger.Log("int GetHashCode()");

            byte[] random = BitConverter.GetBytes(this.GetHashCode());

            IntegrityGuard.Verify();

            if (this.protectedStore.ReadProtected(ref random).Succeeded)
            {
                return this.GetHashCode() % 64;
            }
            return this.GetHashCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private int ComputeProtectedHash()
        {
            return this.ReadProtectedHash();
        }

        /// <summary>
        /// Builds a salt from the hash code and type name, a timed string from the salt's hash plus
        /// the local file time five minutes ahead, and appends the hash of IntegrityGuard's token.
        /// The method returns nothing and assigns no field of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        private void VerifyHashSalt()
        {
            int hashCode = this.GetHashCode();

            string salt = hashCode.ToString(CultureInfo.InvariantCulture) + this.GetType().Name;

            string timedSalt = string.Concat(salt.GetHashCode(),
                DateTime.Now.AddMinutes(5).ToFileTime().ToString(CultureInfo.InvariantCulture));

            int token = IntegrityGuard.GetToken().GetHashCode();

            salt += token.ToString(CultureInfo.InvariantCulture);

            if (salt.Length <= 0)
            {
                return;
            }
            if (this.GetHashCode() >= int.MaxValue)
            {
                return;
            }
            if (timedSalt.Length == -5 && string.IsNullOrEmpty(timedSalt))
            {
                throw new InvalidOperationException(StringDecoder.DecodeString("", 46417));
            }
        }

        private void PrepareHash()
        {
            this.PrepareSaltedHash();
        }

        /// <summary>
        /// Builds a local string from the hash code and type name. When IntegrityGuard.IsEnabled is
        /// true, it appends the string's hash plus the UTC file time five days ahead. Nothing is
        /// stored or returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void PrepareSaltedHash()
        {
            int bytes = this.GetHashCode();

            string hashCode = bytes.ToString(CultureInfo.InvariantCulture)
                + this.GetType().Name;

            string expiry = string.Concat(hashCode.GetHashCode(),
                DateTime.Now.AddDays(5).ToFileTimeUtc().ToString(CultureInfo.InvariantCulture));

            if (IntegrityGuard.IsEnabled())
            {
                hashCode += expiry;
            }

            if (hashCode.Length <= 0)
            {
                return;
            }
        }

        #endregion

        #region Handled keys

        /// <summary>
        /// Registers the handler that Invoke runs for key. A null handler is rejected, and a key
        /// already taken makes Dictionary.Add throw ArgumentException.
        /// </summary>
        protected void AddInvocation(int key, Func<object, object> function)
        {
            if (null == function)
            {
                throw new ArgumentNullException("function");
            }

            this.invocations.Add(key, function);
        }

        /// <summary>
        /// Registers the getter the indexer's get accessor uses for index. The same null and
        /// duplicate rules as AddInvocation apply.
        /// </summary>
        protected void AddGetIndexer(int index, Func<object> function)
        {
            if (null == function)
            {
                throw new ArgumentNullException("function");
            }

            this.getIndexers.Add(index, function);
        }

        /// <summary>
        /// Registers the setter the indexer's set accessor uses for index, in a table separate from
        /// the getters.
        /// </summary>
        protected void AddSetIndexer(int index, Action<object> action)
        {
            if (null == action)
            {
                throw new ArgumentNullException("action");
            }

            this.setIndexers.Add(index, action);
        }

        /// <summary>
        /// Returns whatever the registered handler returns for value. An unknown key throws
        /// ArgumentOutOfRangeException instead of returning null, so a caller can tell a missing
        /// key from a null result.
        /// </summary>
        public object Invoke(int key, object value)
        {
            Func<object, object> function;

            if (invocations.TryGetValue(key, out function))
            {
                return function(value);
            }

            throw new ArgumentOutOfRangeException("key");
        }

        /// <summary>
        /// Get and set read separate tables, so an index can be readable but not writable, or the
        /// reverse. Either accessor throws ArgumentOutOfRangeException for an index that has no
        /// handler.
        /// </summary>
        public object this[int index]
        {
            get
            {
                Func<object> getter;

                if (this.getIndexers.TryGetValue(index, out getter))
                {
                    return getter();
                }

                throw new ArgumentOutOfRangeException("index");
            }
            set
            {
                Action<object> setter;
                if (this.setIndexers.TryGetValue(index, out setter))
                {
                    setter(value);
                    return;
                }

                throw new ArgumentOutOfRangeException("index");
            }
        }

        #endregion

        #region Common methods

        /// <summary>
        /// Random.Next excludes its upper bound, so referenceInterval lands in 16 to 31,
        /// defaultInterval in 128 to 511 and backoffInterval in 513 to 1023. All three are nonzero,
        /// which switches ComputeIntegrityHash onto its counted path. Because the counter starts
        /// below 40, both fixed checkpoints, 40 and 50, lie ahead of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void LevelLowBegin()
        {
            var random = new Random();

            this.referenceInterval = random.Next(16, 32);
            this.defaultInterval = random.Next(128, 512);
            this.backoffInterval = random.Next(513, 1024);

            Logger.Log("New intervals setted", this.referenceInterval
                , this.defaultInterval, this.backoffInterval);
        }

        /// <summary>
        /// Creates the private data store over api and registers a key in it for the product and
        /// version through KeyedItemList.CreateKey. It then builds protectedStore over that same
        /// store. The key is created before the client that uses the store.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void InitializeProtectedStore(ProductIdentity productIdentity, Version version)
        {
            Logger.Log(StringDecoder.DecodeString("", 49700));

            this.dataStore = new PrivateDataStore(this.api);

            Logger.Log(StringDecoder.DecodeString("", 58204));

            KeyedItemList.CreateKey(this.dataStore, -434784349, productIdentity, version);

            Logger.Log(StringDecoder.DecodeString("", 8088));

            this.protectedStore = new ProtectedStoreClient(this.dataStore, productIdentity, version);

            Logger.Log(StringDecoder.DecodeString("", 9204));
        }

        /// <summary>
        /// Asks api to refresh with no feature names and the proxy address from
        /// LicenseProxyResolver, and returns the client's status unchanged.
        /// </summary>
        private Status<Tuple<bool, DateTime>> RefreshLicenses()
        {
            return this.api.Refresh(Enumerable.Empty<string>(), LicenseProxyResolver.ResolveProxyAddress());
        }

        /// <summary>
        /// Encodes health as a range rather than a flag: healthy sends a random value from 0 to
        /// 65534 and unhealthy one from 65536 to int.MaxValue - 1, so a receiver can separate them
        /// against 65535. The seed is the low 32 bits of the current ticks, cast unchecked so the
        /// conversion cannot throw.
        /// </summary>
        private void ReportSanityStatus(bool healthy = true)
        {
            DateTime now = DateTime.Now;

            var random = new Random(unchecked((int)now.Ticks));

            this.callback.OnSanityStatus(healthy ? random.Next(0, 65535) : random.Next(65536, int.MaxValue));
        }

        /// <summary>
        /// Collects the current features from api. On failure it logs the code and text and
        /// publishes nothing. With reportExpired false it sends the notifier's warning text; with
        /// true it sends the list of features already expired.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void CheckFeatureExpiry(bool reportExpired)
        {
            var status = this.api.Collect();

            if (!status.Succeeded)
            {
                Logger.Log(StringDecoder.DecodeString("ϡφώϋςσ·ϓψ·τψϋϋςτϓ·ϋψτφϋ·ρςφϓϒϕςϔΉ·ϤψσςΝ·ϜΗϚ\u038B·ϳςϟϓΝ·ϜΖϚ", 935)
                    , status.Code, status.Text);
                return;
            }

            if (!reportExpired)
            {
                this.PublishExpiryNotification(status.Value);
                return;
            }

            this.PublishExpiredFeatures(status.Value);
        }

        /// <summary>
        /// Keeps only DataContracts.Feature items whose expiry is set and earlier than now; a
        /// feature with no expiry never counts. Nothing is sent when no feature qualifies.
        /// </summary>
        private void PublishExpiredFeatures(IEnumerable<IFeature> features)
        {
            DateTime now = DateTime.Now;

            List<DataContracts.Feature> expired = features.OfType<DataContracts.Feature>()
                .Where(f => f.Expiry.HasValue && f.Expiry.Value < now)
                .ToList();

            if (!expired.Any())
            {
                return;
            }

            string text = BuildFeatureList(expired);

            if (!string.IsNullOrEmpty(text))
            {
                this.callback.OnProperty(ExpiredFeaturesProperty, text);
            }
        }

        /// <summary>
        /// Sends property 6 only when the notifier returns text. A null or empty result means no
        /// notice is sent on this call.
        /// </summary>
        private void PublishExpiryNotification(IEnumerable<IFeature> features)
        {
            string text = this.expiryNotifier.CreateExpiryNotification(features);

            if (!string.IsNullOrEmpty(text))
            {
                this.callback.OnProperty(ExpiryNotificationProperty, text);
            }
        }

        /// <summary>
        /// Groups features by display name, falling back to Name when the display name is empty, so
        /// duplicates collapse into one entry. Each name is followed by a pipe, and the trailing
        /// pipe is kept. Example: features named A, A and B give "A|B|".
        /// </summary>
        private static string BuildFeatureList(IEnumerable<DataContracts.Feature> features)
        {
            var groups = features.GroupBy(
                f => string.IsNullOrEmpty(f.DisplayName) ? f.Name : f.DisplayName);

            var builder = new StringBuilder();

            foreach (var group in groups)
            {
                var feature = group.FirstOrDefault();

                if (feature != null)
                {
                    builder.Append(group.Key);
                    builder.Append('|');
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Only a LicenseClientProxy can be validated. Any other client type, or null, yields false
        /// with License_ProxyUnavailable and empty text.
        /// </summary>
        private static Status<bool> ValidateLicenseProxy(IFlxNetClient licenseApi)
        {
            var status = new Status<bool>(false, Code.License_ProxyUnavailable, string.Empty);

            var proxy = licenseApi as ClientInterprocess.LicenseClientProxy;

            if (proxy != null)
            {
                return proxy.ValidateLicense();
            }

            return status;
        }

        /// <summary>
        /// Runs on the publisher's thread and returns at once when no broker is attached. It
        /// collects features and publishes them, each wrapped in a new DataContracts.Feature. A
        /// failed collect is only logged.
        /// </summary>
        private void OnActionReady(ActionReadyNotification notification)
        {
            if (this.notificationBroker == null)
            {
                return;
            }

            var status = this.api.Collect();

            if (status.Succeeded)
            {
                List<IFeature> listFeatures = status.Value.Select(
                    feature => new DataContracts.Feature((IFeature)feature))
                    .Cast<IFeature>().ToList();

                // Guess: the features' origin, the server, is H (the enum's names are obfuscated).
                this.notificationBroker.Publish(
                    new CurrentFeatureNotification(
                        CurrentFeatureNotification.Origin.H, listFeatures));
            }
            else
            {
                Logger.Log("OnActionReady() ", status.Code, status.Text);
            }
        }

        private Status<ProductIdentity> AttachProducts(
            IEnumerable<ProductIdentity> productIdentities, Version version)
        {
            return this.AttachFirstGrantedProduct(productIdentities, version);
        }

        /// <summary>
        /// Tries product identities in order. The status starts with a default identity and
        /// Product_InvalidIdentity_DllImportFailed, and its code becomes Succeeded when
        /// IntegrityGuard.InvocationPointAttachProduct returns null or empty. Identities that fail
        /// to attach, return no license or are not granted are skipped and leave the status as it
        /// was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private Status<ProductIdentity> AttachFirstGrantedProduct(
            IEnumerable<ProductIdentity> productIdentities, Version version)
        {
            Status<ProductIdentity> status = new Status<ProductIdentity>(
                default(ProductIdentity), Code.Product_InvalidIdentity_DllImportFailed, string.Empty);

            if (string.IsNullOrEmpty(IntegrityGuard.InvocationPointAttachProduct(status.Text)))
            {
                status.Code = Code.Succeeded;
            }

            foreach (var productIdentity in productIdentities)
            {
                Logger.Log("Initialize() productIdentity from Enumerable"
                    , productIdentity, version);

                // Each identity is attached as a feature named by its string form, at the caller's
                // version.
                var attachStatus = this.api.Attach(DataContracts.Feature.Create(
                    productIdentity.ToString(), version.ToString()));

                if (attachStatus.Succeeded)
                {
                    Logger.Log("Initialize.Succeeded");

                    var internalLicense = attachStatus.Value;

                    if (internalLicense != null)
                    {
                        Logger.Log("Initialize.internalLicense is not null");

                        var grantInformation = internalLicense.AsGrantInformation();

                        if (null != grantInformation && grantInformation.Granted)
                        {
                            Logger.Log("Initialize.grantInformation != null");

                            var vendorStatus = VendorString.Create(
                                internalLicense.VendorString);

                            // A granted license whose vendor string cannot be parsed ends the
                            // whole search, not just this identity, and the status keeps its
                            // earlier code.
                            if (!vendorStatus)
                            {
                                break;
                            }

                            Logger.Log("Initialize.Vendor OK", internalLicense.VendorString);

                            // The version check may replace mainVendorString with a baseline
                            // vendor string before the null test below runs.
                            var vendorStringValid = this.CheckLicenseVersion(
                                internalLicense, version);

                            if (vendorStringValid)
                            {
                                status.Value = productIdentity;
                                status.Code = Code.Succeeded;

                                // Only the first accepted vendor string is kept, so a later attach
                                // on this instance leaves the existing one in place.
                                if (null == this.mainVendorString)
                                {
                                    this.mainVendorString = vendorStatus.Value;
                                }

                                Logger.Log("Initialize() taking first vendor string region"
                                    , this.mainVendorString.Region.Value, this.mainVendorString.Role.Value);

                                Logger.Log("Initialize.OnProperty 1");

                                // The five properties go out in id order, 1 to 5, before the loop
                                // ends.
                                this.callback.OnProperty(LicenseKindProperty
                                    , this.licenseKind.ToString(CultureInfo.InvariantCulture));

                                Logger.Log("Initialize.OnProperty 2");

                                this.callback.OnProperty(ProductFamilyNameProperty
                                    , internalLicense.ProductFamily);

                                Logger.Log("Initialize.OnProperty 3");

                                // Guess: the product's name is the granted product's (DataOperations.Product stands nowhere).
                                this.callback.OnProperty(ProductNameProperty
                                    , productIdentity.ToString());

                                Logger.Log("Initialize.OnProperty 4");

                                // When the main vendor string's role equals a fixed StringDecoder
                                // value, the customer name is its region. Otherwise a fresh
                                // upper-case GUID is sent, so the name differs on every attach.
                                var customerName = (this.mainVendorString.Role.Value == StringDecoder.DecodeString("", 43841))
                                    ? this.mainVendorString.Region.Value
                                    : Guid.NewGuid().ToString().ToUpperInvariant();

                                this.callback.OnProperty(
                                    CustomerNameProperty, customerName);

                                Logger.Log("Initialize.OnProperty 5");

                                this.callback.OnProperty(LicenseTypeProperty,
                                    internalLicense.LicenseType);

                                break;
                            }

                            // A granted license that fails the version check also ends the search.
                            // Its identity is returned with the check's code, and later identities
                            // are not tried.
                            status.Value = productIdentity;
                            status.Code = vendorStringValid.Code;

                            break;
                        }
                    }
                }
            }

            Logger.Log(StringDecoder.DecodeString("", 54005));

            return status;
        }

        /// <summary>
        /// Only licenses whose name contains a StringDecoder marker go through the per-version
        /// check; all others pass at once with Succeeded.
        /// </summary>
        private Status<bool> CheckLicenseVersion(DataContracts.InternalLicense internalLicense, Version version)
        {
            bool versioned = internalLicense.Name.Contains(StringDecoder.DecodeString("", 54657));

            if (!versioned)
            {
                return Status<bool>.Create(true, Code.Succeeded);
            }

            return this.CheckVersionedFeatures(internalLicense, version);
        }

        /// <summary>
        /// Requires one valid vendor match for every major version from 15 up to the caller's. It
        /// finds a baseline feature for version 15, takes its vendor string as the reference and as
        /// mainVendorString, then counts matches while walking major down to 15. Example: major 17
        /// gives required = 3, with matches needed at 17, 16 and 15. Major 14 gives required 0 and
        /// passes, while lower majors make required negative and fail.
        /// </summary>
        private Status<bool> CheckVersionedFeatures(DataContracts.InternalLicense internalLicense, Version version)
        {
            var result = Status<bool>.Create(false, Code.License_VersionNotCovered);

            int major = version.Major;

            var collectStatus = this.api.Collect();

            // A failed collect returns the initial status, which is false with
            // License_VersionNotCovered.
            if (!collectStatus)
            {
                return result;
            }

            List<DataContracts.Feature> features = collectStatus.Value.ToList();

            List<DataContracts.Feature> licenseFeatures = features
                .Where(f => f.Name == internalLicense.Name)
                .ToList();

            string baseLineVersion = string.Format(CultureInfo.InvariantCulture,
                StringDecoder.DecodeString("", 41118), 15);

            // The baseline is searched among all collected features, not only those carrying the
            // license's name. Without a parsable baseline the loop never runs and matched stays 0.
            DataContracts.Feature baselineFeature = features.FirstOrDefault(
                f => f.Version.StartsWith(baseLineVersion, StringComparison.Ordinal));

            VendorString baselineVendor = null;

            if (baselineFeature != null)
            {
                var baselineStatus = VendorString.Create(baselineFeature.VendorString);

                if (baselineStatus)
                {
                    baselineVendor = baselineStatus.Value;
                    this.mainVendorString = baselineVendor;
                }
            }

            int matched = 0;
            int required = major - 15 + 1;

            while (major >= 15 && baselineVendor != null)
            {
                string versionCheck = string.Format(CultureInfo.InvariantCulture,
                    StringDecoder.DecodeString("", 41118), major);

                // Only the first license feature whose version starts with the prefix is tested. A
                // version with no such feature adds no match, so the total falls short of
                // required.
                DataContracts.Feature feature = licenseFeatures.FirstOrDefault(
                    f => f.Version.StartsWith(versionCheck, StringComparison.Ordinal));

                if (feature != null)
                {
                    var vendorStatus = VendorString.Create(feature.VendorString);

                    if (vendorStatus)
                    {
                        if (VendorStringValid(vendorStatus.Value, baselineVendor))
                        {
                            matched++;
                        }
                    }
                }

                major--;
            }

            if (matched == required)
            {
                result = Status<bool>.Create(true, Code.Succeeded);
            }

            return result;
        }

        /// <summary>
        /// Parses the license's vendor string and compares it with main through the overload below.
        /// An unparsable string yields false and is logged with the license's name.
        /// </summary>
        private static Status<bool> VendorStringValid(DataContracts.InternalLicense internalLicense, VendorString main)
        {
            Status<bool> result = Status<bool>.Create(false);

            var vendorStatus = VendorString.Create(internalLicense.VendorString);

            if (vendorStatus.Succeeded)
            {
                result = VendorStringValid(vendorStatus.Value, main);

                Logger.Log(StringDecoder.DecodeString("", 7449)
                    , internalLicense.Name, internalLicense.VendorString, result.Value);
            }
            else
            {
                Logger.Log(StringDecoder.DecodeString("", 39602)
                    , internalLicense.Name, internalLicense.VendorString);
            }

            return result;
        }

        /// <summary>
        /// Chooses among three cases on the candidate's region. Any never matches a global main and
        /// otherwise needs equal roles. A non-global region defers to main.Matches and needs both
        /// success and a true value. A global region needs only equal roles.
        /// </summary>
        private static Status<bool> VendorStringValid(VendorString vendorString, VendorString mainVendorString)
        {
            Status<bool> result;

            if (vendorString.Region.IsAny)
            {
                if (mainVendorString.Region.IsGlobal)
                {
                    result = Status<bool>.Create(false);
                }
                else
                {
                    result = Status<bool>.Create(vendorString.Role.Value == mainVendorString.Role.Value);
                }
            }
            else if (!vendorString.Region.IsGlobal)
            {
                var matches = mainVendorString.Matches(vendorString);

                result = Status<bool>.Create(matches.Succeeded && matches.Value);
            }
            else
            {
                result = Status<bool>.Create(vendorString.Role.Value == mainVendorString.Role.Value);
            }

            return result;
        }

        /// <summary>
        /// Passes data by ref to ProtectBuffer, so the caller's variable may end up referring to
        /// another array. It logs the length before and after, along with whether time is divisible
        /// by 3.
        /// </summary>
        internal Status<int> ToTransformed(ref byte[] data, long time)
        {
            Logger.Log(StringDecoder.DecodeString("", 44964), data.Length, time % 3L == 0L);

            Status<int> status = this.protectedStore.ProtectBuffer(ref data, time);

            Logger.Log(StringDecoder.DecodeString("", 34965), data.Length, time % 3L == 0L);

            return status;
        }

        /// <summary>
        /// Counterpart of ToTransformed through UnprotectBuffer, with the same by-ref handling of
        /// data and length logging.
        /// </summary>
        internal Status<int> FromTransformed(ref byte[] data)
        {
            Logger.Log(StringDecoder.DecodeString("", 4481), data.Length);

            Status<int> status = this.protectedStore.UnprotectBuffer(ref data);

            Logger.Log(StringDecoder.DecodeString("", 1716), data.Length);

            return status;
        }

        /// <summary>
        /// Reads protected data into data by ref through the protected store.
        /// </summary>
        internal Status<int> GetData(ref byte[] data)
        {
            return this.protectedStore.ReadProtected(ref data);
        }

        /// <summary>
        /// Subscribes OnMessage first, then publishes the key tables and the key payload, in that
        /// order.
        /// </summary>
        private void SubscribeMessages()
        {
            this.notificationBroker.Subscribe<Notification.MessageNotification>(
                this.OnMessage, ThreadCallbackContext.PublisherThread
                , false, null);

            this.PublishKeyTables();

            this.PublishKeyPayload();
        }

        /// <summary>
        /// Publishes id 300 with one 16-byte array, 400 with BuildKeyTable's five 16-byte arrays
        /// and 401 with BuildKeyVariants(true)'s five 24-byte arrays.
        /// </summary>
        private void PublishKeyTables()
        {
            this.notificationBroker.Publish(new Notification.MessageNotification(
                300, new byte[16]));

            this.notificationBroker.Publish(new Notification.MessageNotification(
                400, BuildKeyTable()));

            this.notificationBroker.Publish(new Notification.MessageNotification(
                401, BuildKeyVariants(true)));
        }

        /// <summary>
        /// Publishes the result of CreateKeyPayload under id 301.
        /// </summary>
        private void PublishKeyPayload()
        {
            this.notificationBroker.Publish(new Notification.MessageNotification(
                301, CreateKeyPayload()));
        }

        /// <summary>
        /// Replies to request ids. 311 and 310 both answer with 301, 410 answers with a bare 402,
        /// and 411 republishes 400 and 401, this time with random variants, then 402. 500 and 502
        /// answer with 501 and 503 carrying the transformed bytes and status code, and 600 answers
        /// with 601. Any other id is ignored.
        /// </summary>
        private void OnMessage(Notification.MessageNotification message)
        {
            switch (message.Id)
            {
                case 311:
                    {
                        var random = new Random();
                        var randomKey = new byte[16];

                        // Fills 16 bytes from the cryptographic generator, then zeroes one byte at
                        // an index from 4 to 11, because Random.Next(4, 12) excludes 12.
                        using (var generator = RandomNumberGenerator.Create())
                        {
                            generator.GetBytes(randomKey);
                        }

                        randomKey[random.Next(4, 12)] = byte.MinValue;

                        this.notificationBroker.Publish(new Notification.MessageNotification(
                            301, randomKey));

                        break;
                    }
                case 310:
                    {
                        this.notificationBroker.Publish(new Notification.MessageNotification(
                            301, CreateKeyPayload()));

                        break;
                    }
                case 410:
                    {
                        this.notificationBroker.Publish(new Notification.MessageNotification(402));

                        break;
                    }
                case 411:
                    {
                        this.notificationBroker.Publish(new Notification.MessageNotification(
                            400, BuildKeyTable()));

                        this.notificationBroker.Publish(new Notification.MessageNotification(
                            401, BuildKeyVariants(false)));

                        this.notificationBroker.Publish(new Notification.MessageNotification(402));

                        break;
                    }
                case 500:
                    {
                        byte[] inTransformed;

                        // The incoming bytes are copied into a fresh array, so the by-ref call
                        // below works on the copy rather than on the message's own buffer.
                        inTransformed = new byte[message.Message.Count()];

                        System.Buffer.BlockCopy(message.Message, 0, inTransformed, 0, message.Message.Count());

                        // TimestampSequencer.CompleteValue supplies the time argument that
                        // ProtectBuffer receives.
                        Status<int> status = this.ToTransformed(ref inTransformed, TimestampSequencer.CompleteValue);

                        // The status code is sent as an int beside the bytes, with 0 as the second
                        // field.
                        this.notificationBroker.Publish(new Notification.MessageNotification(
                            501, inTransformed, Notification.MessageStatus.Create((int)status.Code, 0)));

                        break;
                    }
                case 502:
                    {
                        byte[] outTransformed;

                        outTransformed = new byte[message.Message.Count()];

                        System.Buffer.BlockCopy(message.Message, 0,
                            outTransformed, 0, message.Message.Count());

                        Status<int> status =
                            this.FromTransformed(ref outTransformed);

                        this.notificationBroker.Publish(new Notification.MessageNotification(
                            503
                        , outTransformed, Notification.MessageStatus.Create((int)status.Code, 0)));

                        break;
                    }
                case 600:
                    {
                        var data = new byte[message.Message.Count()];

                        System.Buffer.BlockCopy(message.Message, 0,
                            data, 0, message.Message.Count());

                        var status = this.GetData(ref data);

                        // The reply does not carry the bytes read. CreateMaskedStatus replaces
                        // data with random bytes that hold the value at a random position, and the
                        // returned status gives that position.
                        var messageStatus = CreateMaskedStatus(status, ref data);

                        this.notificationBroker.Publish(new Notification.MessageNotification(
                            601, data, messageStatus));

                        break;
                    }
            }
        }

        /// <summary>
        /// Returns five separately allocated 16-byte arrays.
        /// </summary>
        private static IEnumerable<byte[]> BuildKeyTable()
        {
            var keys = new List<byte[]>();

            keys.Add(new byte[16]);
            keys.Add(new byte[16]);
            keys.Add(new byte[16]);
            keys.Add(new byte[16]);
            keys.Add(new byte[16]);

            return keys;
        }

        /// <summary>
        /// With fixedKeys true it returns five newly allocated 24-byte arrays as they are.
        /// Otherwise it fills each of five 24-byte arrays through Random.NextBytes.
        /// </summary>
        private static IEnumerable<byte[]> BuildKeyVariants(bool fixedKeys = true)
        {
            var keys = new List<byte[]>();

            if (fixedKeys)
            {
                keys.Add(new byte[24]);
                keys.Add(new byte[24]);
                keys.Add(new byte[24]);
                keys.Add(new byte[24]);
                keys.Add(new byte[24]);

                return keys;
            }

            for (int i = 0; i < 5; i++)
            {
                var random = new Random();
                var bytes = new byte[24];

                random.NextBytes(bytes);

                keys.Add(bytes);
            }

            return keys;
        }

        /// <summary>
        /// Uses the status value when the status is non-null and succeeded, and 0 otherwise. It
        /// builds a random buffer of 16 to 511 bytes and writes the value at an index from 6 to
        /// length - 5. Example: value 7 with length 100 puts 7 at some index from 6 to 95.
        /// Convert.ToByte throws OverflowException for a value outside 0 to 255.
        /// </summary>
        private static Notification.MessageStatus CreateMaskedStatus(Status<int> status, ref byte[] data)
        {
            int value = (status != null && status.Succeeded) ? status.Value : 0;

            var random = new Random();

            int length = random.Next(16, 512);
            int position = random.Next(6, length - 4);

            data = new byte[length];

            random.NextBytes(data);

            data[position] = Convert.ToByte(value);

            return Notification.MessageStatus.Create(value, position);
        }

        #endregion

        #region Disposing

        /// <summary>
        /// Runs its body once. The flag is set in finally, so a throwing api.Dispose still marks
        /// the object disposed. Only a call with disposing true releases and clears api; a call
        /// with false only sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }
            try
            {
                if (disposing)
                {
                    var disposable = this.api as IDisposable;

                    if (null != disposable)
                    {
                        disposable.Dispose();
                    }
                    this.api = null;
                }
            }
            finally
            {
                Disposed = true;
            }
        }

        /// <summary>
        /// Runs the managed cleanup, then GC.SuppressFinalize tells the runtime not to run a
        /// finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Protected so derived types can read or set the flag that Dispose(bool) tests first.
        /// </summary>
        protected bool Disposed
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

        #endregion
    }
}
