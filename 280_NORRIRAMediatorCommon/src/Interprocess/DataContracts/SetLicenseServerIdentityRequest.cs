/*
 * Carries a license server identity across the interprocess boundary as a data contract. Create
 * fills the private serialized field, and LicenseServerIdentity reads it back on the receiving
 * side.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Runtime.Serialization;

    [DataContractAttribute(Name = "SetLicenseServerIdentityRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class SetLicenseServerIdentityRequest
    {
        /// <summary>
        /// IsRequired makes deserialization fail when the element is absent, and the serializer
        /// reads and writes this private field directly.
        /// </summary>
        [DataMemberAttribute(Name = "LicenseServerIdentity", IsRequired = true, Order = 0)]
        private string licenseServerIdentity;

        internal string LicenseServerIdentity
        {
            get
            {
                return this.licenseServerIdentity;
            }
        }

        internal static SetLicenseServerIdentityRequest Create(string identity)
        {
            SetLicenseServerIdentityRequest request = new SetLicenseServerIdentityRequest();

            request.licenseServerIdentity = identity;

            return request;
        }
    }
}
