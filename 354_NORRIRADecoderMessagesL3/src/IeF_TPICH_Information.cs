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
    public class IeF_TPICH_Information
    {
        public IeFTPICH_SlotFormat ftpich_SlotFormat { get; internal set; }
        public byte ftpich_CodeNumber { get; internal set; }
        public IeFTPICH_FrameOffset ftpich_FrameOffset { get; internal set; }

        // 10.3.7.36e
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFTPICH_SlotFormat ftpich_SlotFormat = new IeFTPICH_SlotFormat();
            ftpich_SlotFormat.Decode(frame, cursor, context);
            this.ftpich_SlotFormat = ftpich_SlotFormat;
            this.ftpich_CodeNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeFTPICH_FrameOffset ftpich_FrameOffset = new IeFTPICH_FrameOffset();
            ftpich_FrameOffset.Decode(frame, cursor, context);
            this.ftpich_FrameOffset = ftpich_FrameOffset;
        }
    }
}
#pragma warning restore 1591
