/*
 * Serializes an EnhancedPowerScanChannelBandwidth as its int value and casts the stored int back
 * to the enum when the real object is requested.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "EnhancedPowerScanChannelBandwidth", Namespace = CommonNamespaces.Serialization)]
    public class EnhancedPowerScanChannelBandwidthSurrogate : ContentSurrogate<int>
    {
        internal EnhancedPowerScanChannelBandwidthSurrogate(EnhancedPowerScanChannelBandwidth value)
            : base((int)value)
        {
        }

        /// <summary>
        /// An int matching no member still casts without error and yields an unnamed enum value.
        /// </summary>
        protected override object OnCreateRealObject(int content)
        {
            return (EnhancedPowerScanChannelBandwidth)content;
        }
    }
}
