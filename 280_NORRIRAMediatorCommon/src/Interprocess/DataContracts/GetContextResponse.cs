/*
 * Response carrying a status summary and a LicensingContext. Create splits one
 * Status<LicensingContext> into the summary and its value, and callers read both through read-only
 * internal properties; the fields change only through Create or deserialization.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract(Name = "GetContextResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class GetContextResponse
    {
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "stat", Justification = "Used in serialization only.")]
        private StatusSummary stat;

        /// <summary>
        /// Wire name LicensingContext at Order 1, after Status; a message missing it fails to
        /// deserialize.
        /// </summary>
        [DataMember(Name = "LicensingContext", IsRequired = true, Order = 1)]
        private LicensingContext context;

        internal StatusSummary Status
        {
            get
            {
                return stat;
            }
        }

        internal LicensingContext LicensingContext
        {
            get
            {
                return context;
            }
        }

        internal static GetContextResponse Create(Status<LicensingContext> result)
        {
            var response = new GetContextResponse();
            // Summary and context come from the same status object, so they describe one outcome.
            response.stat = StatusSummary.Create(result);
            response.context = result.Value;
            return response;
        }

        internal static GetContextResponse Create(Status<LicensingContext> result, int i)
        {
            var response = new GetContextResponse();
            response.stat = StatusSummary.Create(result);
            response.context = result.Value;
            return response;
        }
    }
}
