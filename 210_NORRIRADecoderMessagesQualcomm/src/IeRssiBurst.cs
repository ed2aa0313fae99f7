// Written: one measured GSM RSSI burst of IeGsmRssiMeasurement; it stood nowhere. Fields as 082's formatter lists
// them, read as the neighbouring GSM elements read theirs (IeGsmCarrier, IeGsmSchDecode: ARFCN and RSSI in dBm x 16 as
// 16-bit little-endian numbers); 7 bytes in all, as the caller's "BitsLeft > 55" asks (widths of the offset and the
// LNA state a guess).
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRssiBurst
    {
        public ushort CarrierArfcn { get; internal set; }

        public ushort BurstStartGsmOffset { get; internal set; }

        public byte LnState { get; internal set; }

        public short Rssi_dBm_x16 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CarrierArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (CarrierArfcn > 1023)
            {
                context.AddRangeFaultWarning("CarrierArfcn", CarrierArfcn, "should be less than or equal to 1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            BurstStartGsmOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            LnState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Rssi_dBm_x16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
