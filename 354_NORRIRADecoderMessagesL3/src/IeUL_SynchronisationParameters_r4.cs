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
    public class IeUL_SynchronisationParameters_r4
    {
        public byte stepSize { get; internal set; }
        public byte frequency { get; internal set; }

        // 10.3.6.95
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.stepSize = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)1);
            this.frequency = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)1);
        }
    }
}
#pragma warning restore 1591
