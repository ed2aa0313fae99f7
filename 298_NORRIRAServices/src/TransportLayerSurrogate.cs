/*
 * Serializes a TransportLayerProtocol as its integer value under a fixed data contract name, and
 * casts it back to the enum when the real object is recreated.
 */
using System.Runtime.Serialization;

namespace NORRIRA.Services
{
    using NORRIRA.Core.Serialization;

    [DataContract(Name="TransportLayerProtocol", Namespace="http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class TransportLayerSurrogate : ContentSurrogate<int>
    {
        internal TransportLayerSurrogate(TransportLayerProtocol transportLayerProtocol)
            : base((int)transportLayerProtocol) { }

        protected override object OnCreateRealObject(int content)
        {
            // The cast does not check that the integer is a defined enum member.
            return (TransportLayerProtocol)content;
        }
    }
}
