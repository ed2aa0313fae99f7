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
    public class IeSYNC_UL_Info_r4
    {
        public IeSync_UL_Codes_Bitmap sync_UL_Codes_Bitmap { get; internal set; }
        public byte prxUpPCHdes { get; internal set; }
        public byte powerRampStep { get; internal set; }
        public byte max_SYNC_UL_Transmissions { get; internal set; }
        public byte mmax { get; internal set; }

        // 10.3.6.88
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSync_UL_Codes_Bitmap sync_UL_Codes_Bitmap = new IeSync_UL_Codes_Bitmap();
            sync_UL_Codes_Bitmap.Decode(frame, cursor, context);
            this.sync_UL_Codes_Bitmap = sync_UL_Codes_Bitmap;
            this.prxUpPCHdes = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.powerRampStep = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.max_SYNC_UL_Transmissions = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.mmax = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (byte)1);
        }
    }
}
#pragma warning restore 1591
