/*
 * Wire message answering a short-code activation: Create copies a Status<bool> into a status
 * summary and a boolean outcome, and the receiver reads them back through read-only internal
 * properties.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract(Name = "ActivateShortCodeResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class ActivateShortCodeResponse
    {
        /// <summary>
        /// The serializer writes these private fields under the given Name; IsRequired rejects a
        /// message lacking the element, and Order fixes element order, so Name and Order, not the
        /// field name, define the contract.
        /// </summary>
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "stat", Justification = "Used in serialization only.")]
        private StatusSummary stat;

        [DataMember(Name = "Result", IsRequired = true, Order = 1)]
        private bool result;

        internal StatusSummary Status
        {
            get
            {
                return stat;
            }
        }

        internal bool Result
        {
            get
            {
                return result;
            }
        }

        internal static ActivateShortCodeResponse Create(Status<bool> status)
        {
            var response = new ActivateShortCodeResponse();
            // The summary and the outcome come from the same status object, so both describe one
            // result.
            response.stat = StatusSummary.Create(status);
            response.result = status.Value;
            return response;
        }

        internal static ActivateShortCodeResponse Create(Status<bool> status, int i)
        {
            var response = new ActivateShortCodeResponse();
            response.stat = StatusSummary.Create(status);
            response.result = status.Value;
            return response;
        }
    }
}
