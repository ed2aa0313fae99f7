/*
 * Request message that pairs a Feature with an opaque byte payload for an attach call; Create
 * fills both fields and the other side reads them through read-only internal properties.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract(Name = "AttachRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class AttachRequest
    {
        /// <summary>
        /// Wire name Feature at position 0; IsRequired makes its absence a deserialization error.
        /// </summary>
        [DataMember(Name = "Feature", IsRequired = true, Order = 0)]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "feat", Justification = "Used in serialization only.")]
        private Feature feat;

        /// <summary>
        /// Create stores the caller's array reference without copying it, so changes the caller
        /// makes to that array before serialization show up in the message.
        /// </summary>
        [DataMember(Name = "Data", IsRequired = true, Order = 1)]
        private byte[] data;

        internal Feature Feature
        {
            get
            {
                return feat;
            }
        }

        internal byte[] Data
        {
            get
            {
                return data;
            }
        }

        internal static AttachRequest Create(Feature feature, byte[] data)
        {
            var request = new AttachRequest();
            request.feat = feature;
            request.data = data;
            return request;
        }

        internal static AttachRequest Create(Feature feature, byte[] data, int i)
        {
            var request = new AttachRequest();
            request.feat = feature;
            request.data = data;
            return request;
        }
    }
}
