// Written: the third AGC info word of the AGC edition 2 sample (V2), which IeAgcEdition2SampleV2 decodes; it stood
// nowhere. Fields as 082's formatter lists them; the word is read as IeAGC_INFO2V2 reads its own (16 bits, little
// endian). Bit widths are a guess: PA range 2 bits as in IeAGC_INFO, the flags one bit each, the rest reserved.
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAGC_INFO3V2
    {
        public ushort Reserved { get; internal set; }
        public byte C1_TX_AGC_FROZEN { get; internal set; }
        public byte C0_TX_AGC_FROZEN { get; internal set; }
        public byte TX_ON { get; internal set; }
        public byte PA_RANGE { get; internal set; }
        public byte PA_ON { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint uiVal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] arrTmp = new byte[2];
            Cursor localCursor = new Cursor<byte>(16, true);
            arrTmp[0] = (byte)((uiVal >> 8) & 0xFF);
            arrTmp[1] = (byte)(uiVal & 0xFF);
            Reserved = (ushort)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 10);
            C1_TX_AGC_FROZEN = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            C0_TX_AGC_FROZEN = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            TX_ON = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            PA_RANGE = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 2);
            PA_ON = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
        }
    }
}
