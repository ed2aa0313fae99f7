/*
 * Carries the reply to a license-server identity request between processes: Create copies a
 * Status<string> result's summary and its Value into two private fields, the serializer writes
 * them in order (Status, then LicenseServerIdentity), and the internal getters read them back on
 * the receiving side.
 */
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DataContract(Name = "GetLicenseServerIdentityResponse", Namespace = "http://schemas.ascom.example/NORRIRA/Mediator/Serialization")]
    public sealed class GetLicenseServerIdentityResponse
    {
        /// <summary>
        /// Both members are IsRequired, so deserializing a message that lacks either element
        /// throws.
        /// </summary>
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        private StatusSummary status;

        [DataMember(Name = "LicenseServerIdentity", IsRequired = true, Order = 1)]
        private string licenseServerIdentity;

        internal string LicenseServerIdentity
        {
            get { return licenseServerIdentity; }
        }

        internal static GetLicenseServerIdentityResponse Create(Status<string> result)
        {
            GetLicenseServerIdentityResponse response = new GetLicenseServerIdentityResponse();
            response.status = StatusSummary.Create<string>(result);
            response.licenseServerIdentity = result.Value;
            return response;
        }

        internal StatusSummary Status
        {
            get { return status; }
        }

        public GetLicenseServerIdentityResponse()
        { }
    }
}
