/*
 * Serializes an EnhancedSignalScanChannelBandwidth as its int value and casts the stored int back
 * to the enum when the real object is requested.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "EnhancedSignalScanChannelBandwidth", Namespace = CommonNamespaces.Serialization)]
    public class EnhancedSignalScanChannelBandwidthSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can create one from an enum value.
        /// </summary>
        internal EnhancedSignalScanChannelBandwidthSurrogate(EnhancedSignalScanChannelBandwidth value) : base((int)value)
        {

        }

        protected override object OnCreateRealObject(int content)
        {
            return (EnhancedSignalScanChannelBandwidth)content;
        }
    }
}
