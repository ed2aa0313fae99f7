using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPowerControlCommonSCell_v1130
    {
        public SByte deltaPreambleMsg3_r11 { internal set; get; }
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            this.deltaPreambleMsg3_r11 = (SByte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) - 1);
        }
	}
}
