/*
 * The reply to a set-license-server-identity request. Create splits a Status<bool> into a
 * serialized StatusSummary and the bare boolean, and the receiver reads both through Status and
 * Result.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Runtime.Serialization;

    [DataContractAttribute(Name = "SetLicenseServerIdentityResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class SetLicenseServerIdentityResponse
    {
        /// <summary>
        /// Order puts Status before Result in the message, and IsRequired on both makes a message
        /// that lacks either one fail to deserialize.
        /// </summary>
        [DataMemberAttribute(Name = "Status", IsRequired = true, Order = 0)]
        private StatusSummary status;

        [DataMemberAttribute(Name = "Result", IsRequired = true, Order = 1)]
        private bool result;

        internal bool Result
        {
            get
            {
                return this.result;
            }
        }

        internal StatusSummary Status
        {
            get
            {
                return this.status;
            }
        }

        /// <summary>
        /// result must not be null, because its Value is read after the summary is built.
        /// </summary>
        internal static SetLicenseServerIdentityResponse Create(Status<bool> result)
        {
            SetLicenseServerIdentityResponse response = new SetLicenseServerIdentityResponse();

            response.status = StatusSummary.Create(result);

            response.result = result.Value;

            return response;
        }
    }
}
