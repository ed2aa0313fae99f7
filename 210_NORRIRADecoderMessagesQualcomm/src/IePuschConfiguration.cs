// Written: the PUSCH part of the LTE uplink common configuration, which QualcommLteUplinkCommonConfiguration decodes
// from its reversed PUSCH/PUCCH word when the PUSCH configuration bit is set; it stood nowhere. Fields in the order
// 082's formatter lists them, widths from the ranges 3GPP TS 36.331 gives PUSCH-ConfigCommon (n-SB 1..4 as 0..3,
// hopping mode, hopping offset 0..98, 64-QAM, group hopping, group assignment 0..29, sequence hopping, cyclic shift
// 0..7): 2 + 1 + 7 + 1 + 1 + 5 + 1 + 3 = 21 bits, the 21 bits the caller skips when the configuration is absent.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePuschConfiguration
    {
        public uint N_sbMinus1 { get; internal set; }

        public PuschHoppingMode HoppingMode { get; internal set; }

        public byte HoppingOffset { get; internal set; }

        public PuschEnable64Qam Enable64Qam { get; internal set; }

        public bool GroupHoppingEnabled { get; internal set; }

        public byte GroupAssignmentPusch { get; internal set; }

        public bool SequenceHoppingEnabled { get; internal set; }

        public byte CyclicShift { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.N_sbMinus1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.HoppingMode = (PuschHoppingMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HoppingOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            this.Enable64Qam = (PuschEnable64Qam)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.GroupHoppingEnabled = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 0;
            this.GroupAssignmentPusch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.SequenceHoppingEnabled = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 0;
            this.CyclicShift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
