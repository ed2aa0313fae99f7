/*
 * Rebuilds a NetworkConnectModeCollection from the list of per-item surrogates read during
 * deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Surrogate class for <see cref="NetworkConnectModeCollection"/>.
    /// </summary>
    [DataContract(Name = "NetworkConnectModeCollection", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NetworkConnectModeCollectionSurrogate : ContentSurrogate<List<NetworkConnectModeSurrogate>>
    {
        protected override object OnCreateRealObject(List<NetworkConnectModeSurrogate> content)
        {
            var real = new NetworkConnectModeCollection();
            // Items keep their list order; an empty list gives an empty collection, and a null
            // list throws on the foreach.
            foreach (NetworkConnectModeSurrogate surrogate in content)
            {
                // Each item surrogate supplies its mode through RealObject, which is unboxed here.
                real.Add((NetworkConnectMode)surrogate.RealObject);
            }

            return real;
        }
    }
}
