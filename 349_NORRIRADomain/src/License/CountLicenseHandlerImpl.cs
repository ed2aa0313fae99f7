/*
 * Tracks license reservations per user with reference counts. A user's first reservation asks
 * LicenseManager for a license and stores it. Later reservations by the same user only raise the
 * count. Releasing lowers the count, and at zero the license is disposed and removed. One
 * ReaderWriterLockSlim guards both dictionaries, and upgradeable reads let a method check and then
 * write. The Ticket reports the label with the active user count plus one, and CountLicenseTicket
 * compares tickets by label and count.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Core;
using Tracer = NORRIRA.Core.Trace.Tracer;

namespace NORRIRA.Domain.License {
    /// <summary>
    /// Inner implementation licensed Wrapper for managed .NET common licensing using a CountLicenseTicket.
    /// </summary>
    [LicenseProvider(typeof(LicenseProvider))]
    internal sealed class CountLicenseHandlerImpl : IDisposableImpl, ILicensedObject {
        /// <summary>
        /// Label passed into every CountLicenseTicket this handler produces.
        /// </summary>
        private readonly string licenseLabel;
        /// <summary>
        /// Guards both dictionaries, and is set to null once disposed.
        /// </summary>
        private ReaderWriterLockSlim accessLock;
        /// <summary>
        /// License held for each user, present exactly while that user has an entry in refCount.
        /// </summary>
        private readonly Dictionary<string, System.ComponentModel.License> licenses;
        /// <summary>
        /// Number of outstanding reservations per user, always at least 1 for a stored user.
        /// </summary>
        private readonly Dictionary<string, int> refCount;

        #region CONST
        internal CountLicenseHandlerImpl(string licenseLabel)
        {
            this.licenseLabel = string.Empty;
            this.accessLock = new ReaderWriterLockSlim();
            this.licenses = new Dictionary<string, System.ComponentModel.License>();
            this.refCount = new Dictionary<string, int>();

            this.licenseLabel = licenseLabel;
        }
        #endregion

        /// <summary>
        /// Number of distinct users that currently hold a license, not the total number of
        /// reservations.
        /// </summary>
        int ActiveCount 
        {
            get 
            {
                accessLock.EnterReadLock();
                try {
                    return licenses.Count;
                } finally {
                    accessLock.ExitReadLock();
                }
            }
        }

        #region IMPL
        /// <summary>
        /// <see cref="ILicensedObject.Ticket"/>
        /// </summary>
        public LicenseTicket Ticket
        {
            // Describes the state after one more grant, so with 2 users holding licenses the
            // ticket carries count 3.
            get { return new CountLicenseTicket(this.licenseLabel, this.ActiveCount + 1); }
        }

        /// <summary>
        /// Reports whether the user could reserve, without recording anything.
        /// </summary>
        public bool IsLicenseAvailable(string user) 
        {
            this.accessLock.EnterUpgradeableReadLock();
            try {
                int count = 0;
                // A user who already holds a license is available without a new request.
                if (!this.refCount.TryGetValue(user, out count)) {
                    // This only probes, so a granted license is disposed at once; a null result or
                    // a LicenseException gives false.
                    var license = LicenseManager.TryGetLicense(this);
                    if (license != null)
                        license.Dispose();
                    else
                        return false;
                }
            }
            catch (LicenseException) {
                return false;
            }
            finally {
                this.accessLock.ExitUpgradeableReadLock();
            }
            return true;
        }

        /// <summary>
        /// Returns true when the user already holds a license or a new one is granted, and false
        /// otherwise, including when a LicenseException is thrown.
        /// </summary>
        public bool ReserveLicense(string user) 
        {
            Tracer.Write(Core.Trace.TraceCategory.Diagnostic, Core.Trace.TraceEventType.Verbose, "Tring to reserve licence by {0} user.", user);
            this.accessLock.EnterUpgradeableReadLock();
            bool reserved = false;
            try {
                int count = 0;
                // A repeat reservation needs no new license, so the count goes from, for example,
                // 2 to 3.
                if (this.refCount.TryGetValue(user, out count)) {
                    Tracer.Write(Core.Trace.TraceCategory.Diagnostic, Core.Trace.TraceEventType.Verbose, "Already reserved, refcount = {0}", count);//we already have this user, means it was ok to reserve it
                    // Upgrading is needed because the check ran under the upgradeable read lock
                    // only.
                    this.accessLock.EnterWriteLock();
                    try {
                        this.refCount[user] = count + 1;
                        reserved = true;
                    }
                    finally {
                        this.accessLock.ExitWriteLock();
                    }
                }
                else {
                    Tracer.Write(Core.Trace.TraceCategory.Diagnostic, Core.Trace.TraceEventType.Verbose, "New user, number of active licenses = {0}", ActiveCount + 1);
                    // Only one thread can hold the upgradeable lock, and ReleaseLicense only
                    // removes entries, so this user cannot be added by another thread before the
                    // Add calls below.
                    System.ComponentModel.License license = LicenseManager.TryGetLicense(this);
                    if (license != null)                                                                            // A new license is granted
                    {
                        Tracer.Write(Core.Trace.TraceCategory.Diagnostic, Core.Trace.TraceEventType.Verbose, "License granted");
                        this.accessLock.EnterWriteLock();
                        try
                        {
                            // Both dictionaries get the user together so that their keys stay in
                            // step.
                            this.refCount.Add(user, 1);
                            this.licenses.Add(user, license);
                            reserved = true;
                        }
                        finally {
                            this.accessLock.ExitWriteLock();
                        }
                    }                    
                }
            }
            catch (LicenseException) { }
            finally {
                this.accessLock.ExitUpgradeableReadLock();
            }

            return reserved;
        }


        /// <summary>
        /// Does nothing for a user with no reservation.
        /// </summary>
        public void ReleaseLicense(string user) 
        {
            this.accessLock.EnterWriteLock();
            try {
                int count = 0;
                if (this.refCount.TryGetValue(user, out count)) {
                    // A count of 3 drops to 2; a count of 1 removes the user and disposes that
                    // user's license.
                    if (count > 1) {
                        this.refCount[user] = count - 1;
                    }
                    else {//if we became 0 - release license
                        this.refCount.Remove(user);
                        if (licenses[user] != null)
                            licenses[user].Dispose();
                        licenses.Remove(user);
                    }
                }
            }
            finally {
                this.accessLock.ExitWriteLock();
            }
        }
        #endregion DOM

        #region OVER
        /// <summary>
        /// Disposes the lock and every held license, then empties the license table.
        /// </summary>
        protected override void OnDispose(bool disposing) 
        {
            if (disposing) {
                if (this.accessLock != null) {
                    this.accessLock.Dispose();
                    this.accessLock = null;
                }
                // Dispose of all licenses
                foreach (KeyValuePair<string, System.ComponentModel.License> item in this.licenses)
                    item.Value.Dispose();

                this.licenses.Clear();
            }
        }
        #endregion SUPER
    }

}

namespace NORRIRA.Domain.License {
    /// <summary>
    /// License ticket that carries a label and the number of licenses requested for it.
    /// </summary>
    [Serializable]
    public class CountLicenseTicket : LicenseTicket
    {
        #region CTOR
        /// <summary>
        /// Count defaults to 0 when the caller gives none.
        /// </summary>
        public CountLicenseTicket(String label, int count = 0) {
            this.Label = label;
            this.Count = count;
        }
        #endregion CTOR

        #region PROPS
        public int Count 
        {
            get;
            private set;
        }
        
        public string Label 
        {
            get;
            private set;
        }
        #endregion props

        #region OVERLOAD
        /// <summary>
        /// Two tickets are equal when both Label and Count match.
        /// </summary>
        public override bool Equals(object obj) 
        {
            if (object.ReferenceEquals(obj, this)) 
                return true;

            CountLicenseTicket ticket = obj as CountLicenseTicket;
            if (obj == null || (LicenseTicket)ticket == null)
                return false;

            Tracer.Write(Core.Trace.TraceCategory.Diagnostic, Core.Trace.TraceEventType.Verbose, "Comparing this<Label,Count> = <{0}/{1}> with <{2}>", this.Label, this.Count, ticket.Count);
            if (ticket.Label == this.Label && ticket.Count == this.Count)
                return true;

            return false;
        }

        public override int GetHashCode() 
        {
            // Equal tickets share label and count, so they produce equal hash codes.
            return this.Label.GetHashCode() | this.Count.GetHashCode();
        }
       
        public override string ToString() 
        {
            StringBuilder sb = new StringBuilder();
            // Invariant culture keeps the text independent of locale, for example "Label = X,
            // Count = 3".
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "Label = {0}, Count = {1}", this.Label, this.Count);
            return sb.ToString();
        }
        #endregion SUPER
    }
}
