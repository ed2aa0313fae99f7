using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Defines a network bandwidth direction for service operations.
    /// </summary>
    [DataContract(Name = "NetworkBandwidthDirection", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NetworkBandwidthDirectionSurrogate : ContentSurrogate<Int32>
    {
        /// <summary>
        /// Called when the real object is requested.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>The real object.</returns>
        protected override Object OnCreateRealObject(Int32 content)
        {
            return (NetworkBandwidthDirection)content;
        }

        internal NetworkBandwidthDirectionSurrogate(NetworkBandwidthDirection direction)
            : base((Int32)direction)
        {
        }
    }
}
