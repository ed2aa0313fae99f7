using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    /// <summary>
    /// Keeps its own set of active scan ids. The removal overrides clear that set before invoking
    /// the callbacks.
    /// </summary>
    public class PctelAsn1DerScanSessionHelper : PctelAsn1DerScanStopSessionHelper
    {
        private readonly HashSet<int> activeScanIds = new HashSet<int>();
        
        public PctelAsn1DerScanSessionHelper(Func<bool> removeAll = null, Func<int, bool> remove = null, Action<DataModel.UtcTime> create = null)
            : base(removeAll, remove, create)
        {
        }

        public virtual bool OnScanSession(int scanId)
        {
            // Returns false when the id is already active, so callers can tell a new session from
            // a repeat.
            return activeScanIds.Add(scanId);
        }

        /// <summary>
        /// Returns true if this instance has active session for the specified scan id
        /// </summary>
        /// <param name="scanId"></param>
        public bool HasActiveSession(int scanId)
        {
            return activeScanIds.Contains(scanId);
        }

        /// <summary>
        /// Returns true if this instance has active sessions
        /// </summary>
        public bool HasActiveSessions
        {
            get { return activeScanIds.Count > 0; }
        }

        protected override void RemoveAll()
        {
            activeScanIds.Clear();
            base.RemoveAll();
        }

        protected override bool Remove(int scanId)
        {
            // The local set is updated whatever the callback does. The result comes from the
            // callback, not from whether the id was active.
            activeScanIds.Remove(scanId);
            return base.Remove(scanId);
        }
    }
}
