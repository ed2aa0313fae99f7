/*
 * Turns a Status<bool> into a serializable reply: Create keeps a StatusSummary of the status and
 * its value as Result, and both members are required when the reply is read back.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Diagnostics.Contracts;
    using System.Runtime.Serialization;
    using NORRIRA.Mediator.Common.Interprocess;

    [DataContract(Name = "DetachResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class DetachResponse
    {
        internal static DetachResponse Create(Status<bool> status)
        {
            var thisPtr = new DetachResponse();

            thisPtr.status = StatusSummary.Create<bool>(status);

            // Value is read unconditionally, whatever the summary reports.
            thisPtr.result = status.Value;

            return thisPtr;
        }

        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        private StatusSummary status;
        internal StatusSummary Status => status;

        [DataMember(Name = "Result", IsRequired = true, Order = 1)]
        private bool result;
        internal bool Result => result;
    }
}
