using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.11.2 IE "UE-Positioning-EventParam-r7".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_EventParam_r7
    {
        public ReportingAmount reportingAmount { get; internal set; }
        public byte reportFirstFix { get; internal set; }
        public UE_Positioning_MeasurementInterval measurementInterval { get; internal set; }

        /// <summary><para>Container for 25.331 10.3.11.3 IE "UE-Positioning-EventSpecificInfo-r7".</para>
        /// Null if not included.</summary>
        public IeUE_Positioning_EventSpecificInfo_r7 eventSpecificInfo { get; internal set; }
        /// <summary>
        /// Decodes the ASN.1 encoded frame at the specified offset (cursor).
        /// All values are left in their ASN.1 value range. For example, an
        /// INTEGER in the range (8..16) is left -8, which means that the entire
        /// 0-8 range is representable. You need to interpret the values against
        /// their ASN.1 types.
        /// </summary>
        /// <param name="frame">The encoded bit and byte values.</param>
        /// <param name="cursor">The bit offset at which to decode. Advanced to after the end of this value.</param>
        /// <param name="context">Table decoders and other configuration.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
    		this.reportingAmount = (ReportingAmount)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    		this.reportFirstFix = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    		this.measurementInterval = (UE_Positioning_MeasurementInterval)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeUE_Positioning_EventSpecificInfo_r7 _ie_eventSpecificInfo = new IeUE_Positioning_EventSpecificInfo_r7();
            _ie_eventSpecificInfo.Decode (frame, cursor, context);
            this.eventSpecificInfo = _ie_eventSpecificInfo;
        }
    }
}
