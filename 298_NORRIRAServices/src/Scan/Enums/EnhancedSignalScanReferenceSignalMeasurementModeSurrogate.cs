/*
 * Serializes an EnhancedSignalScanReferenceSignalMeasurementMode as its int value under a contract
 * name of the same text, and casts the int back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "EnhancedSignalScanReferenceSignalMeasurementMode", Namespace = CommonNamespaces.Serialization)]
    public class EnhancedSignalScanReferenceSignalMeasurementModeSurrogate : ContentSurrogate<int>
    {
        internal EnhancedSignalScanReferenceSignalMeasurementModeSurrogate(EnhancedSignalScanReferenceSignalMeasurementMode value)
            : base((int)value)
        { }

        /// <summary>
        /// The cast accepts any int, including one that matches no defined member.
        /// </summary>
        protected override object OnCreateRealObject(int content)
        {
            return (EnhancedSignalScanReferenceSignalMeasurementMode)content;
        }
    }
}
