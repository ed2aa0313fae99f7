/*
 * Stores an LteScanMeasureBandwidth as an int and casts it back when the real object is created.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    /// <summary>
    /// The contract is named after the enum, not after this class; renaming it or its namespace
    /// stops older data from matching.
    /// </summary>
    [DataContract(Name = "LteScanMeasureBandwidth", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class LtePilotScanMeasureBandwidthSurrogate : ContentSurrogate<int>
    {
        internal LtePilotScanMeasureBandwidthSurrogate(LteScanMeasureBandwidth value) : base((int)value)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (LteScanMeasureBandwidth)content;
        }
    }
}
