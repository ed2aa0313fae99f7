using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a surrogate for the <see cref="NetworkAddress"/> class.
    /// </summary>
    [DataContract(Name = "NetworkAddress", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NetworkAddressSurrogate : ContentSurrogate<string>
    {
        internal NetworkAddressSurrogate(NetworkAddress networkAddress)
            : base(networkAddress.Address)
        {
        }

        protected override object OnCreateRealObject(string content)
        {
            return new NetworkAddress(content);
        }
    }
}
