/*
 * Decodes a one-byte length followed by 24 codec mode entries. The entries are read in sequence
 * from the shared cursor and stored as a read-only byte list.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockRptAmrWbCmr
    {
        private ReadOnlyCollection<byte> m_codecMode;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> list = new List<byte>(0x18);
            for (int i = 0; i < 0x18; i++)
            {
                // Each entry is read with a width argument of 4, and the uint result is cast to
                // byte, which keeps only its low 8 bits. Length has no effect on the count of 24.
                list.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
            this.CodecMode = list.AsReadOnly();
        }

        public byte Length { get; internal set; }

        public ReadOnlyCollection<byte> CodecMode
        {
            get
            {
                // A cached empty list is substituted lazily, so the property is non-null before
                // decoding.
                if (this.m_codecMode == null)
                {
                    this.m_codecMode = new List<byte>().AsReadOnly();
                }
                return this.m_codecMode;
            }
            internal set
            {
                this.m_codecMode = value;
            }
        }
    }
}
