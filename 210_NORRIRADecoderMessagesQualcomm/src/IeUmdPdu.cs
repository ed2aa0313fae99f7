// Written: the LTE RLC UMD PDU header of IeRlcHeader (a radio bearer not in acknowledged mode); it stood nowhere.
// Fields as 082's formatter lists them, laid out as 3GPP TS 36.322 gives the UMD PDU header: with a 5-bit sequence
// number FI (2), E (1), SN (5); with a 10-bit one R1 (3), FI (2), E (1), SN (10); when E is 1 the length indicators
// follow (the part's IeRlcHeaderExtensions, as IeAmdPdu reads them).
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUmdPdu
    {
        public TagFIVE_BIT_SN OptionalFIVE_BIT_SN { get; internal set; }

        public TagTEN_BIT_SN OptionalTEN_BIT_SN { get; internal set; }

        public IeRlcHeaderExtensions Optionalextensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SnLength)
        {
            byte e;
            if (SnLength == 5)
            {
                TagFIVE_BIT_SN fiveBitSn = new TagFIVE_BIT_SN();
                fiveBitSn.Decode(frame, cursor, context);
                OptionalFIVE_BIT_SN = fiveBitSn;
                e = fiveBitSn.E;
            }
            else
            {
                TagTEN_BIT_SN tenBitSn = new TagTEN_BIT_SN();
                tenBitSn.Decode(frame, cursor, context);
                OptionalTEN_BIT_SN = tenBitSn;
                e = tenBitSn.E;
            }
            if (e == 1)
            {
                IeRlcHeaderExtensions extensions = new IeRlcHeaderExtensions();
                extensions.Decode(frame, cursor, context);
                Optionalextensions = extensions;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFIVE_BIT_SN
        {
            public byte FI { get; internal set; }

            public byte E { get; internal set; }

            public byte SN { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTEN_BIT_SN
        {
            public byte R { get; internal set; }

            public byte FI { get; internal set; }

            public byte E { get; internal set; }

            public ushort SN { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                FI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            }
        }
    }
}
