/*
 * Serializes an EnhancedPowerResolutionBandwidth as its int value and casts the stored int back to
 * the enum when the real object is requested.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "EnhancedPowerResolutionBandwidth", Namespace = CommonNamespaces.Serialization)]
    public class EnhancedPowerResolutionBandwidthSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot wrap a value directly.
        /// </summary>
        internal EnhancedPowerResolutionBandwidthSurrogate(EnhancedPowerResolutionBandwidth value)
            : base((int)value)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (EnhancedPowerResolutionBandwidth)content;
        }
    }
}
