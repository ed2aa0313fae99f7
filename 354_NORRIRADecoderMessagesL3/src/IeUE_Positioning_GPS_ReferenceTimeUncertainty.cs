#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeUE_Positioning_GPS_ReferenceTimeUncertainty
    {
        public byte UE_Positioning_GPS_ReferenceTimeUncertainty { get; internal set; }

        // 10.3.7.97
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.UE_Positioning_GPS_ReferenceTimeUncertainty = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }
}
#pragma warning restore 1591
