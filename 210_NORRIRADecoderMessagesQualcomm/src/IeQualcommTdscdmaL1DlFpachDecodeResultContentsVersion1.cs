using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm

{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQualcommTdscdmaL1DlFpachDecodeResultContentsVersion1

{
    public ActMode ActMode { get; internal set; }
    public ushort CurSubFrm { get; internal set; }
    public FpachStatus FpachStatus { get; internal set; }
    public byte SigRefNo { get; internal set; }
    public byte TxSeqNum { get; internal set; }
    public byte UlSyncCode { get; internal set; }
    public ushort UlSyncTxSubFrm { get; internal set; }
    public byte relSubFrm { get; internal set; }


    public byte prxPRACH { get; internal set; }
    public ushort UpPchPos { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        uint rawUint = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);

        byte[] decodeBuffer = new byte[1];

        Cursor reverseCursor = new ReverseCursor(8, true);

        decodeBuffer[0] = (byte)(rawUint & 0xFF);

        var actModeValue = (int)DataBitConverter.ToUInt32BigEndian(decodeBuffer, reverseCursor, 2);

        this.ActMode = (ActMode)actModeValue; //Enum Casting

        reverseCursor.Move(6);

        CurSubFrm = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        if (CurSubFrm > 8191)
        {
            context.AddRangeFaultWarning("CurSubFrm", CurSubFrm, "< 8191", cursor.BitPosition - 16, cursor.BitPosition - 1);
        }

        var fpachStatusValue = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));

        this.FpachStatus = (FpachStatus)fpachStatusValue; //Enum cast

        SigRefNo = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        TxSeqNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        UlSyncCode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        UlSyncTxSubFrm = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        if (UlSyncTxSubFrm > 8191)
        {
            context.AddRangeFaultWarning("UlSyncTxSubFrm", UlSyncTxSubFrm, "< 8191", cursor.BitPosition - 16, cursor.BitPosition - 1);
        }

        relSubFrm = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

        prxPRACH = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

        UpPchPos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        if (UpPchPos > 8191)
        {
            context.AddRangeFaultWarning("UpPchPos", UpPchPos, "< 8191", cursor.BitPosition - 16, cursor.BitPosition - 1);
        }

        cursor.Move(16);
    }
}

}
