/*
 * Decodes a PDCH timeslot number IE made of a length byte, expected to be exactly 1, and a
 * one-byte timeslot number.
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
    public class IebitPDCHTimeslotNumber
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The test reduces to Length == 1. Any other value, such as 0, logs a range warning
            // over the length byte's bits, yet the timeslot number is still read from the
            // following byte.
            if ((this.Length >= 1) && (this.Length <= 1))
            {
                this.TimeslotNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            else
            {
                context.AddRangeFaultWarning(NorriraLogResources.IeFieldLengthValue, this.Length, NorriraLogResources.FaultyValue, cursor.BitPosition - 8, cursor.BitPosition - 1);
                this.TimeslotNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        public byte Length { get; internal set; }

        public byte TimeslotNumber { get; internal set; }
    }
}
