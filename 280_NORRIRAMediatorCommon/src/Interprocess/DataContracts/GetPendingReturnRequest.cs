/*
 * An empty request asking for pending returns; the private constructor leaves Create as the only
 * way code outside serialization builds one, and it has no members to send.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Diagnostics.Contracts;
    using System.Runtime.Serialization;
    using NORRIRA.Mediator.Common.Interprocess;

    [DataContract(Name = "GetPendingReturnRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class GetPendingReturnRequest
    {
        internal static GetPendingReturnRequest Create()
        {
            var thisPtr = new GetPendingReturnRequest();

            return thisPtr;
        }

        private GetPendingReturnRequest()
        {
        }
    }
}
