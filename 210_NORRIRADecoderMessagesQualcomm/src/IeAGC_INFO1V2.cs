// Written: the first AGC info word of the AGC edition 2 sample (V2), which IeAgcEdition2SampleV2 decodes; it stood
// nowhere. Fields as 082's formatter lists them; the word is read as IeAGC_INFO2V2 reads its own (16 bits, little
// endian). Bit widths are a guess: one bit each for the convergence and carrier status flags, the rest reserved.
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAGC_INFO1V2
    {
        public byte Reserved { get; internal set; }
        public byte Ch1AGCconverged { get; internal set; }
        public byte Ch0AGCconverged { get; internal set; }
        public byte Ch1Cr3AGCStatus { get; internal set; }
        public byte Ch1Cr2AGCStatus { get; internal set; }
        public byte Ch1Cr1AGCStatus { get; internal set; }
        public byte Ch1Cr0AGCStatus { get; internal set; }
        public byte Ch0Cr3AGCStatus { get; internal set; }
        public byte Ch0Cr2AGCStatus { get; internal set; }
        public byte Ch0Cr1AGCStatus { get; internal set; }
        public byte Ch0Cr0AGCStatus { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint uiVal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] arrTmp = new byte[2];
            Cursor localCursor = new Cursor<byte>(16, true);
            arrTmp[0] = (byte)((uiVal >> 8) & 0xFF);
            arrTmp[1] = (byte)(uiVal & 0xFF);
            Reserved = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 6);
            Ch1AGCconverged = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch0AGCconverged = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch1Cr3AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch1Cr2AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch1Cr1AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch1Cr0AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch0Cr3AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch0Cr2AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch0Cr1AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            Ch0Cr0AGCStatus = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
        }
    }
}
