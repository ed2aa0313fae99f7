/*
 * Wraps the outcome of a refresh as a serializable message holding a status summary, a success
 * flag and the last refresh time. Two Create overloads cover callers that report their own refresh
 * time and callers that report only a flag.
 */
using NORRIRA.Core;
using System;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DataContract (Name = "RefreshResponse", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
    public sealed class RefreshResponse
    {
        [DataMember (IsRequired = true, Order = 0, Name = "Status")]
        private StatusSummary m_status;
        [DataMember (IsRequired = true, Order = 1, Name = "LastRefreshTime")]
        private DateTime m_lastRefreshTime;
        [DataMember (IsRequired = true, Order = 2, Name = "Result")]
        private bool m_result;

        internal StatusSummary Status => m_status;

        internal DateTime LastRefreshTime => m_lastRefreshTime;

        internal bool Result => m_result;

        internal static RefreshResponse Create (Status<Tuple<bool, DateTime>> status)
        {
            RefreshResponse refreshResponse = new RefreshResponse ();
            refreshResponse.m_status = StatusSummary.Create (status);
            // Value must be non-null here because both tuple items are read; Item1 becomes Result
            // and Item2 the refresh time.
            refreshResponse.m_lastRefreshTime = status.Value.Item2;
            refreshResponse.m_result = status.Value.Item1;
            return refreshResponse;
        }

        internal static RefreshResponse Create (Status<bool> status)
        {
            RefreshResponse refreshResponse = new RefreshResponse ();
            refreshResponse.m_status = StatusSummary.Create (status);
            // With no time supplied, the current local time at creation is stamped as the last
            // refresh.
            refreshResponse.m_lastRefreshTime = DateTime.Now;
            refreshResponse.m_result = status.Value;
            return refreshResponse;
        }

        public RefreshResponse()
        {
        }
    }
}
