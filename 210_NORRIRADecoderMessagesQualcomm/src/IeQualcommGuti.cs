// Written: the GUTI of the LTE NAS EMM state log record (QualcommLteNasEmmState's TagValidGuti); it stood nowhere.
// Fields as 082's formatter lists them (PLMN, MME group id, MME code, M-TMSI), laid out as 3GPP TS 23.003 gives the
// GUTI: 3 + 2 + 1 + 4 = 10 bytes, which with the UE id byte before it fills the 11 bytes the invalid-GUTI branch reads.
// Guess: the numbers are read little-endian, as the record's other multi-byte fields.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommGuti
    {
        public NORRIRA.Decoder.Messages.L3.IePlmnIdentity Plmn { get; internal set; }

        public ushort MmeGroupId { get; internal set; }

        public byte MmeCode { get; internal set; }

        public uint Mtmsi { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.L3.IePlmnIdentity plmn = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
            plmn.Decode(frame, cursor, context);
            Plmn = plmn;
            MmeGroupId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MmeCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Mtmsi = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
