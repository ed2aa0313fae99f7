/*
 * Watches a HASP license key and tells a mediator about license validity, expiry and the features
 * it grants. The constructor logs in and builds the first feature state. It then starts
 * LicenseCheck as an iterator on a CCR dispatcher queue with one thread. That loop re-checks the
 * key on timer ticks and answers feature queries that IsFeatureEnabled posts from other threads.
 * _features says whether matching is allowed at all, and _secondaryFeatures holds the ids that can
 * match. Dispose logs out and falls back to CancelLogin if logout throws.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Aladdin.HASP;
using Microsoft.Ccr.Core;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

using NORRIRA.Domain.Attributes;
#endregion

namespace NORRIRA.SRMEvaluator
{
    partial class HaspLicenseMonitor : MarshalByRefObject, IDisposable
    {
        #region Private Constants

        /// <summary>
        /// Stored as an int in _features; None there makes ProductFeatureMatch return false for
        /// every id.
        /// </summary>
        private enum FeatureOption
        {
            None,
            Primary,
            Secondary
        }

        private enum LoginScope
        {
            None,
            Local,
            Remote
        }

        /// <summary>
        /// A value type, so the loop sets HasFeature on its own copy and posts that copy back on
        /// _responsePort for the waiting caller.
        /// </summary>
        private struct QueryFeature
        {
            public QueryFeature(FeatureIdentity feature)
            {
                this.Feature = feature;
                this.HasFeature = false;
            }
            public readonly FeatureIdentity Feature;
            public bool HasFeature;
        }

        #endregion

        /// <summary>
        /// Its dispatcher has one thread, so the loop's handlers never run at the same time.
        /// </summary>
        private readonly DispatcherQueue _releaseDispatchQueue;
        /// <summary>
        /// P0 carries timer ticks that trigger a re-check, P1 carries feature queries, and P2
        /// carries the terminate flag for the main loop.
        /// </summary>
        private readonly PortSet<DateTime, QueryFeature, bool> _securityPortSet;
        private readonly Port<QueryFeature> _responsePort;
        private ProductFeature[] _productFeatures;
        /// <summary>
        /// Filled only by Secondary enumerations, and cleared at the start of each of them.
        /// </summary>
        private readonly HashSet<FeatureIdentity> _secondaryFeatures;

        private Aladdin.HASP.Hasp _hasp;
        private int _features;
        /// <summary>
        /// Set by Dispose before logout so that CancelLogin skips its reset sequence.
        /// </summary>
        private bool _forceDispose;
        private MediatorCallback _callback;
        private LoginScope _loginScope;

        private string _loginString = "<haspscope><license><feature id=\"{0}\" /></license></haspscope>";

        private FeatureCodeGenerator _model;
        private readonly Random _random = new Random();
        private System.Collections.Generic.Dictionary<LicenseTicket, FeatureIdentity[]> _currentLicenseTickets = new Dictionary<LicenseTicket, FeatureIdentity[]>();
        private bool _currentSanityStatus;
        private bool _licenseTicketValid;

        #region Constructor

        /// <summary>
        /// initializes HASP token
        /// </summary>
        internal HaspLicenseMonitor(ProductFeature[] productFeatures, MediatorCallback mediatorCallback, Action<IEnumerable<IFeature>> currentFeaturesCallback)
        {
            this.Disposed = false;
            this._features = (int)FeatureOption.None;
            this._secondaryFeatures = new HashSet<FeatureIdentity>();

            // Parses the module attribute's ID, ignoring case, into a ModuleEnumeration; this
            // throws if the text is not an enum member.
            NORRIRA.Domain.License.ModuleEnumeration productid = (NORRIRA.Domain.License.ModuleEnumeration)System.Enum.Parse(typeof(NORRIRA.Domain.License.ModuleEnumeration), System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute<Assembly_ModuleInfo>().ID.ToString(), true);

            var asmblyInfo = Assembly.GetExecutingAssembly().GetCustomAttribute<Assembly_ModuleInfo>();
            this._hasp = new Hasp(productid, asmblyInfo.ID.ToString());
            this._callback = mediatorCallback;

            try
            {
                if (this._hasp.Login(HaspLicenseMonitor.FeatureId) == HaspStatus.HASP_STATUS_OK)
                {
                    // This sets _features to Primary. With a login scope of None it returns right
                    // after that, so the check below normally passes.
                    this.EnumerateFeatures(HaspLicenseMonitor.FeatureOption.Primary);
                    if (this._features != (int)HaspLicenseMonitor.FeatureOption.None)
                    {
                        // Secondary is chosen only when tickets already exist; that clears and
                        // rebuilds the secondary id set and leaves _features at None.
                        this.EnumerateFeatures(this._currentLicenseTickets.Count == 0 ? HaspLicenseMonitor.FeatureOption.Primary : HaspLicenseMonitor.FeatureOption.Secondary);
                        mediatorCallback.OnInstitution(new Domain.License.Institution(this._hasp.InstitutionName, this._hasp.ContactDetails));
                    }
                }
                else
                {
                    // A failed login or any exception still leaves _features at Primary, which is
                    // the same state as the success path before the second enumeration.
                    this.EnumerateFeatures(HaspLicenseMonitor.FeatureOption.Primary);
                }
            }
            catch
            {
                this.EnumerateFeatures(HaspLicenseMonitor.FeatureOption.Primary);
            }
            // Uses a single-thread dispatcher; its name includes TimeSpan.Zero formatted as
            // 00:00:00.
            this._releaseDispatchQueue = new DispatcherQueue(string.Format("{0} {1}: {2}", typeof(HaspLicenseMonitor).FullName, "Dispatcher Queue", TimeSpan.Zero), new Dispatcher(1, "HaspLicenseMonitor"));

            this._securityPortSet = new PortSet<DateTime, QueryFeature, bool>();
            this._responsePort = new Port<QueryFeature>();
            // Keeps the reported features as ProductFeature[] (Cast throws if an element is
            // another IFeature type), then forwards them to the caller's callback when one was
            // given.
            Action<IEnumerable<IFeature>> onCurrentFeatures = (currentFeatures) =>
            {
                if (currentFeatures == null)
                    this._productFeatures = (ProductFeature[])null;
                else
                    this._productFeatures = currentFeatures.Cast<ProductFeature>().ToArray<ProductFeature>();
                if (currentFeaturesCallback != null)
                    currentFeaturesCallback(currentFeatures);
            };
            // Starts the monitoring loop; from here on, feature queries are answered only by that
            // loop.
            Arbiter.Activate((ITaskQueue)this._releaseDispatchQueue, Arbiter.FromIteratorHandler((Func<IEnumerator<ITask>>)(() => this.LicenseCheck(this._callback, onCurrentFeatures))));
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
        }

        /// <summary>
        /// Returning null gives this remoting object a lease that never expires.
        /// </summary>
        public override object InitializeLifetimeService() => (object)null;

        protected virtual void Dispose(bool disposing)
        {
            if (this.Disposed)
                return;
            // Set before any work, so a second Dispose call does nothing.
            this.Disposed = true;
            if (!disposing)
                return;
            this._forceDispose = true;

            try
            {
                if ((object)this._hasp == null)
                    return;
                this._hasp.Logout();
            }
            catch (Aladdin.HASP.HaspException)
            {
                // Dispose has already set _forceDispose, so this CancelLogin returns at once; its
                // finally block still calls OnResetLogout.
                this.CancelLogin();
            }
            catch (Exception)
            {
                this.CancelLogin();
            }
        }

        protected bool Disposed { get; set; }

        #endregion

        #region Monitoring

        internal bool IsActive { get; private set; }

        internal static void LogStatus(int status)
        {
        }

        /// <summary>
        /// Blocks with no timeout until the loop answers. Calling it from a handler on this
        /// dispatcher would leave its single thread waiting on itself.
        /// </summary>
        internal bool IsFeatureEnabled(FeatureIdentity feature)
        {
            bool result = false;
            var done = new ManualResetEvent(false);
            // The one-shot receiver is registered before the query is posted, so the reply cannot
            // arrive before anything is listening.
            Arbiter.Activate((ITaskQueue)this._releaseDispatchQueue, this._responsePort.Receive((QueryFeature response) =>
            {
                result = response.HasFeature;
                done.Set();
            }));
            // PortSet.Post picks P1 from the QueryFeature type. Queries wait on P1 until the main
            // loop starts, which can be up to 10 seconds after construction.
            this._securityPortSet.Post(new QueryFeature(feature));
            done.WaitOne();
            return result;
        }

        /// <summary>
        /// The first phase makes up to three checks 5 seconds apart (at 0, 5 and 10 seconds) and
        /// stops early on the first valid result. After that the loop re-checks every 30 seconds
        /// while the license is valid and every 5 seconds while it is not.
        /// </summary>
        private IEnumerator<ITask> LicenseCheck(MediatorCallback onMediatorCallback, Action<IEnumerable<IFeature>> onCurrentFeatures)
        {
            bool terminate = false;
            bool isValid = false;
            TimeSpan timeout = isValid ? TimeSpan.FromSeconds(30.0) : TimeSpan.FromSeconds(5.0);
            int retryLeft = 3;
            while (retryLeft > 0)
            {
                this.NotifyCurrentLicenseStatus(ref isValid, onMediatorCallback.OnSanityStatus, onMediatorCallback.OnExpirationTime, onCurrentFeatures);
                if (isValid)
                    break;
                retryLeft--;
                if (retryLeft > 0)
                {
                    this._releaseDispatchQueue.EnqueueTimer(timeout, this._securityPortSet.P0);
                    // Only consumes the timer tick; it just suspends the iterator for the timeout.
                    yield return this._securityPortSet.P0.Receive((DateTime dt) => { });
                }
            }
            timeout = isValid ? TimeSpan.FromSeconds(30.0) : TimeSpan.FromSeconds(5.0);
            this._releaseDispatchQueue.EnqueueTimer(timeout, this._securityPortSet.P0);
            while (!terminate)
            {
                // Each Choice handles exactly one message and then re-arms on the next pass, so
                // timer ticks, queries and termination are handled one at a time.
                yield return Arbiter.Choice(
                    Arbiter.Receive(false, this._securityPortSet.P0, (DateTime result) =>
                    {
                        this.NotifyCurrentLicenseStatus(ref isValid, onMediatorCallback.OnSanityStatus, onMediatorCallback.OnExpirationTime, onCurrentFeatures);
                        timeout = isValid ? TimeSpan.FromSeconds(30.0) : TimeSpan.FromSeconds(5.0);
                        this._releaseDispatchQueue.EnqueueTimer(timeout, this._securityPortSet.P0);
                    }),
                    Arbiter.Receive(false, this._securityPortSet.P1, (QueryFeature query) =>
                    {
                        // isValid is the value from the most recent check, so a query between
                        // ticks sees the last known state.
                        query.HasFeature = isValid && this.ProductFeatureMatch(query.Feature);
                        this._responsePort.Post(query);
                    }),
                    Arbiter.Receive(false, this._securityPortSet.P2, (bool result) => terminate = result));
            }
        }

        private void NotifyCurrentLicenseStatus(ref bool isValid, Action<int> onSanityStatus, Action<TimeSpan, IEnumerable<IFeature>> onExpirationTime, Action<IEnumerable<IFeature>> onCurrentFeatures)
        {
            // Starts from the stored sanity flag. When that flag is false, the key is not queried
            // and HASP_MAX_USERS is reported.
            isValid = this._currentSanityStatus;
            int haspStatus1;
            if (isValid)
            {
                HaspStatus haspStatus2 = this._hasp.SanityCheck();
                if (HaspStatus.HASP_STATUS_OK != haspStatus2)
                {
                    // A failed sanity check drops every ticket, so the next enumeration takes the
                    // Primary path.
                    this._currentLicenseTickets.Clear();
                    isValid = false;
                    haspStatus1 = (int)haspStatus2;
                }
                else
                    haspStatus1 = (int)HaspStatus.HASP_STATUS_OK;
            }
            else
                haspStatus1 = (int)HaspStatus.HASP_MAX_USERS;
            int haspStatus3 = haspStatus1;
            if (isValid)
            {
                int num = (int)this._hasp.Decrypt();
                // Random.Next excludes its upper bound, so the threshold is between 500 and 3499
                // seconds. A ticket of one hour (3600 s) always passes; a ticket of 600 s passes
                // only for draws from 500 to 599.
                isValid = TimeSpan.FromSeconds((double)this._random.Next(500, 3500)) < this._hasp.LicenseTicket;
                if (isValid)
                    this.EnumerateFeatures(this._currentLicenseTickets.Count == 0 ? HaspLicenseMonitor.FeatureOption.Primary : HaspLicenseMonitor.FeatureOption.Secondary);
                // Both branches of the conditional yield the key's HaspStatus. This and the expiry
                // report run even when the ticket comparison just failed.
                onSanityStatus((int)(this._hasp.HaspStatus != HaspStatus.HASP_STATUS_OK ? this._hasp.HaspStatus : HaspStatus.HASP_STATUS_OK));
                onExpirationTime(this._hasp.ExpirationTime, this._hasp.CurrentFeatures.Where<IFeature>(this._hasp.IsNotExpiredAndValidTime<FeatureIdentity>()));
            }
            else
                onSanityStatus(haspStatus3);
            // Subscribers receive an empty sequence, never null, when the license is invalid.
            onCurrentFeatures(isValid ? this._hasp.CurrentFeatures : Enumerable.Empty<IFeature>());
        }

        #endregion

        #region Configure/Login

        /// <summary>
        /// Returns true at once when disposing or when there is no login scope. Otherwise it resets
        /// the key, cancels the login, logs out only for the Remote scope and reports whether the
        /// final status is OK. On any exception it clears _features and returns true. The finally
        /// block calls OnResetLogout on every path, including the early return.
        /// </summary>
        private bool CancelLogin()
        {
            try
            {
                if (this._forceDispose || this._loginScope == LoginScope.None)
                    return true;
                int num1 = (int)this._hasp.Decrypt();
                int num2 = (int)this._hasp.Reset();
                bool flag = this._loginScope == LoginScope.Local;
                int num3 = (int)this._hasp.CancelLogin(HaspStatus.HASP_UNIT_NOT_FOUND);
                int num4 = (int)this._hasp.HaspStatus;
                if (flag)
                {
                    this._features = (int)HaspLicenseMonitor.FeatureOption.None;
                }
                else
                {
                    this._hasp.Logout();
                    this._features = (int)HaspLicenseMonitor.FeatureOption.None;
                }
                return num4 == (int)HaspStatus.HASP_STATUS_OK;
            }
            catch (Aladdin.HASP.HaspException)
            {
                this._features = (int)HaspLicenseMonitor.FeatureOption.None;
                return true;
            }
            catch
            {
                this._features = (int)HaspLicenseMonitor.FeatureOption.None;
                return true;
            }
            finally
            {
                if (this._callback != null)
                {
                    this._callback.OnResetLogout();
                }
            }
        }

        /// <summary>
        /// Every out parameter must be assigned. Without a callback all three are empty strings,
        /// and the action passed to the callback does nothing.
        /// </summary>
        private void GetCurrentLoginInfo(out string organization, out string gmailId, out string calcIdHash)
        {
            if (null != this._callback)
            {
                this._callback.OnCurrentLogInfo((Action<int, string>)((featureCode, nofifyEmail) =>
                {
                }), out organization, out gmailId, out calcIdHash);
            }
            else { organization = ""; calcIdHash = ""; gmailId = ""; }
        }

        private void NotifyNoticeEmail(System.Action<int, string> onNoticeEmail)
        {
            string text1;
            string text2;
            string email;
            // The first out parameter is the organization value, so that is what reaches
            // onNoticeEmail as the email, reported with status OK.
            this.GetCurrentLoginInfo(out email, out text1, out text2);
            onNoticeEmail((int)HaspStatus.HASP_STATUS_OK, email);
        }

        #endregion

        #region HASP Feature Matching

        /// <summary>
        /// Uses the same not-expired filter that NotifyCurrentLicenseStatus applies before
        /// reporting the expiry time.
        /// </summary>
        private IEnumerable<IFeature> LoadCurrentProductFeatures() => this._hasp.CurrentFeatures.Where<IFeature>(this._hasp.IsNotExpiredAndValidTime<FeatureIdentity>());

        /// <summary>
        /// Returns a new instance on each access.
        /// </summary>
        private HaspFeature DefaultFeature => new HaspFeature();

        /// <summary>
        /// Returns null for anything other than Secondary, so EnumerateFeatures clears the shared
        /// set only on Secondary runs.
        /// </summary>
        private HashSet<FeatureIdentity> SecondaryProductFeatures(HaspLicenseMonitor.FeatureOption featureOption)
        {
            if (featureOption == HaspLicenseMonitor.FeatureOption.Secondary)
                return this._secondaryFeatures;
            return (HashSet<FeatureIdentity>)null;
        }

        private void AddSecondaryFeature(FeatureIdentity feature)
        {
            this._secondaryFeatures.Add(feature);
        }

        /// <summary>
        /// Secondary runs rebuild the id set and leave _features at None. None and Primary runs
        /// store the option and keep the existing ids. None runs also log in again for Local or
        /// Remote scopes. With no login scope, only _features changes.
        /// </summary>
        private void EnumerateFeatures(HaspLicenseMonitor.FeatureOption featureOption)
        {
            HashSet<FeatureIdentity> productFeatures = this.SecondaryProductFeatures(featureOption);
            if (productFeatures != null)
                productFeatures.Clear();
            this._features = (int)HaspLicenseMonitor.FeatureOption.None;

            if (featureOption != HaspLicenseMonitor.FeatureOption.Secondary)
            {
                this._features = (int)featureOption;
            }
            if ((LoginScope)this._loginScope == LoginScope.Local)
            {
                switch (featureOption)
                {
                    case HaspLicenseMonitor.FeatureOption.Secondary:
                        // Each identity is the feature id of the key's feature at that index.
                        this._hasp.FeatureIds.ToList().ForEach(featureId => this.AddSecondaryFeature((FeatureIdentity)this._hasp.FunctionList.FeatureByIndex(featureId).Id));
                        goto default;
                    case HaspLicenseMonitor.FeatureOption.None:
                        try
                        {
                            Aladdin.HASP.HaspStatus num = this._hasp.Login(HaspLicenseMonitor.FeatureId);
                            goto default;
                        }
                        catch (Aladdin.HASP.HaspException ex)
                        {
                            // Cancels the login before rethrowing, so the key's session state is
                            // reset even though the caller sees the exception.
                            this.CancelLogin();
                            throw ex;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    default:
                        return;
                }
            }
            else
            {
                if (this._loginScope == LoginScope.Remote)
                {
                    switch (featureOption)
                    {
                        case HaspLicenseMonitor.FeatureOption.Secondary:
                            var currentFeatures = this._hasp.CurrentFeatures;
                            // Built from CurrentFeatures, by feature id as in the Local branch.
                            var hashArray = currentFeatures.Select(cur => (FeatureIdentity)cur.Id);
                            foreach (var item in hashArray)
                            {
                                this.AddSecondaryFeature(item);
                            }
                            goto default;
                        case HaspLicenseMonitor.FeatureOption.None:
                            try
                            {
                                Aladdin.HASP.HaspStatus num = this._hasp.Login(HaspLicenseMonitor.FeatureId);
                                goto default;
                            }
                            catch (Aladdin.HASP.HaspException ex)
                            {
                                this.CancelLogin();
                                throw ex;
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        default:
                            return;
                    }
                }

                return;
            }
        }

        /// <summary>
        /// Needs both a non-None option and an id in the set. For example, after a Primary run with
        /// a set of {A}, a query for A is true; after any Secondary run, every query is false.
        /// </summary>
        private bool ProductFeatureMatch(FeatureIdentity accessIdentity) => (FeatureOption)this._features != FeatureOption.None && (this._secondaryFeatures.Contains(accessIdentity));

        #endregion

        #region Password/HASP Unit Management

        /// <summary>
        /// Exposes the live dictionary; a failed sanity check clears it in place, and anyone
        /// holding the reference sees that.
        /// </summary>
        internal System.Collections.Generic.Dictionary<NORRIRA.Domain.License.LicenseTicket, NORRIRA.IdentityRepository.FeatureIdentity[]> LicenseTickets
        {
            get { return _currentLicenseTickets; }
            private set { _currentLicenseTickets = value; }
        }

        #endregion
    }

}
