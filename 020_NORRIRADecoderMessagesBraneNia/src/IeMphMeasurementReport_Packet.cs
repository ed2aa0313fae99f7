/*
 * Decodes a measurement report packet as a fixed run of fields read from one shared cursor. Each
 * nested IE decodes itself in place, leaving the cursor just past it for the next field.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_Packet
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The decoded length is stored but not used to bound the reads that follow, so the
            // same seven fields are read whatever it says.
            this.IeiLength = new IeTvpLength1_3();
            this.IeiLength.Decode(frame, cursor, context);
            this.TimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The read order here is the wire layout: swapping any two reads would assign bytes to
            // the wrong properties.
            this.RLA_P = new IeSignalStrengthValue8Bit();
            this.RLA_P.Decode(frame, cursor, context);
            this.Cn = new IeSignalStrengthValue8Bit();
            this.Cn.Decode(frame, cursor, context);
            this.SIG_VAR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.I_LEVEL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RxQual = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public IeTvpLength1_3 IeiLength { get; internal set; }

        public byte TimingAdvance { get; internal set; }

        public byte TxPower { get; internal set; }

        public IeSignalStrengthValue8Bit RLA_P { get; internal set; }

        public IeSignalStrengthValue8Bit Cn { get; internal set; }

        public byte SIG_VAR { get; internal set; }

        public byte I_LEVEL { get; internal set; }

        public byte RxQual { get; internal set; }
    }
}
