/*
 * Request message with no data members; it serializes as an empty element, and its private
 * constructor leaves Create as the way code builds one.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Name = "GetContextRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class GetContextRequest
    {
        private GetContextRequest()
        {
        }

        internal static GetContextRequest Create()
        {
            return new GetContextRequest();
        }
    }
}
