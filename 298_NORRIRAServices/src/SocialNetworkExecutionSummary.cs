/*
 * Summarizes a social-network session with the transfer properties of
 * DataServiceExecutionSummaryBase and adds nothing of its own.
 */
using System;
using NORRIRA.Business;

namespace NORRIRA.Services
{
    [Serializable]
    public class SocialNetworkExecutionSummary : DataServiceExecutionSummaryBase
    {
        public SocialNetworkExecutionSummary() : base() { }

        public SocialNetworkExecutionSummary(SocialNetworkSessionResult result)
            : base(result) { }
    }
}
