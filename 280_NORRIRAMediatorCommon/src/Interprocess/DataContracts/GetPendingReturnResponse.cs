/*
 * Builds the serializable reply to a pending-return query. Create copies the result status into a
 * StatusSummary and turns each entry it carries into a PendingReturnEntrySummary. Both required
 * data members are set only there and are read back through getter-only internal properties.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContractAttribute(Name = "GetPendingReturnResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class GetPendingReturnResponse
    {
        [DataMemberAttribute(Name = "Status", IsRequired = true, Order = 0)]
        private StatusSummary status;

        [DataMemberAttribute(Name = "PendingReturns", IsRequired = true, Order = 1)]
        private PendingReturnEntrySummary[] pendingReturns;

        internal StatusSummary Status
        {
            get { return status; }
        }

        internal PendingReturnEntrySummary[] PendingReturns
        {
            get { return pendingReturns; }
        }

        internal static GetPendingReturnResponse Create(Status<System.Collections.Generic.IEnumerable<PendingReturnEntry>> status)
        {
            var msg = new GetPendingReturnResponse();

            msg.status = StatusSummary.Create(status);
            // Select runs lazily, so ToArray is what actually converts the entries; it fixes them
            // as a snapshot inside the message, and a null Value throws here.
            msg.pendingReturns = status.Value.Select(PendingReturnEntrySummary.Create).ToArray();

            return msg;
        }
    }
}
