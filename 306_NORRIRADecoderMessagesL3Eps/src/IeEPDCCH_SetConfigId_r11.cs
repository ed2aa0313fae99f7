using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEPDCCH_SetConfigId_r11
    {
        /// <summary>Range 0..1</summary>
        public byte EPDCCH_SetConfigId_r11 { get; internal set; }

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            this.EPDCCH_SetConfigId_r11 = 
              (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 
              1);
        }
        
        public IeEPDCCH_SetConfigId_r11()
        {
        }
    }
}
