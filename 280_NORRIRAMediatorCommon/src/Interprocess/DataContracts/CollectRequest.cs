/*
 * Request message with no data members, so it serializes as an empty element and carries only its
 * type.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Name = "CollectRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class CollectRequest
    {
        /// <summary>
        /// Private so that code builds instances through Create.
        /// </summary>
        private CollectRequest()
        {
        }

        internal static CollectRequest Create()
        {
            return new CollectRequest();
        }
    }
}
