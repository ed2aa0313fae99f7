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
    public class IeHorizontalWithVerticalVelocityAndUncertainty
    {
        public byte verticalSpeedDirection { get; internal set; }
        public ushort bearing { get; internal set; }
        public ushort horizontalSpeed { get; internal set; }
        public byte verticalSpeed { get; internal set; }
        public byte horizontalUncertaintySpeed { get; internal set; }
        public byte verticalUncertaintySpeed { get; internal set; }

        // 10.3.8.36g
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.verticalSpeedDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.bearing = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            this.horizontalSpeed = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            this.verticalSpeed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.horizontalUncertaintySpeed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.verticalUncertaintySpeed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
#pragma warning restore 1591
