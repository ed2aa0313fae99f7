/*
 * Flattens a pending return entry into two serializable primitives, the add-on identity string and
 * the lease time's tick count, so it can cross the process boundary; Create builds it and the
 * internal getters read it back.
 */
using System.Runtime.Serialization;

using NORRIRA.Core;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DataContract (Name = "PendingReturnEntrySummary", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
    public class PendingReturnEntrySummary
    {
        [DataMember (IsRequired = true, Order = 0, Name = "AddonIdentity")]
        private string m_addonIdentity;
        [DataMember (IsRequired = true, Order = 1, Name = "LeaseTimeTicks")]
        private long m_leaseTimeTicks;

        internal string AddonIdentity => m_addonIdentity;

        internal long LeaseTimeTicks => m_leaseTimeTicks;

        internal static PendingReturnEntrySummary Create (PendingReturnEntry pendingReturnEntry)
        {
            // The entry must not be null, since both of its members are read directly.
            return new PendingReturnEntrySummary ()
            { m_addonIdentity = pendingReturnEntry.AddOnIdentity.Value, m_leaseTimeTicks = pendingReturnEntry.LeaseTime.Ticks };
        }

        public PendingReturnEntrySummary()
        {
        }
    }
}
