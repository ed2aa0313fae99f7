using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    /// <summary>
    /// The request has no data members, so its type alone tells the service what is asked. The
    /// private constructor leaves Create as the only way to build one in code. The
    /// DataContractSerializer does not call constructors when it deserializes.
    /// </summary>
    [DataContract(Name = "GetLicenseServerIdentityRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class GetLicenseServerIdentityRequest
    {
        /// <summary>
        /// Gets an instance of <see cref="GetLicenseServerIdentityRequest"/>.
        /// </summary>
        /// <returns>A <see cref="GetLicenseServerIdentityRequest"/> instance.</returns>
        internal static GetLicenseServerIdentityRequest Create()
        {
            // Each call returns a new, empty instance.
            return new GetLicenseServerIdentityRequest();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetLicenseServerIdentityRequest"/> class.
        /// </summary>
        private GetLicenseServerIdentityRequest()
        {
        }
    }
}
