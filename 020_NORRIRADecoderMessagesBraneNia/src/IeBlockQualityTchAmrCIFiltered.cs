/*
 * Decodes a block that holds a one-byte length followed by 24 single-byte AMR CI entries. The
 * entries are read in order from the shared cursor and exposed as a read-only list.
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
    public class IeBlockQualityTchAmrCIFiltered
    {
        private ReadOnlyCollection<byte> m_amrCI;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Exactly 24 bytes are read whatever value Length holds, so each Decode call consumes
            // 25 bytes in total.
            List<byte> list = new List<byte>(0x18);
            for (int i = 0; i < 0x18; i++)
            {
                list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.amrCI = list.AsReadOnly();
        }

        public byte Length { get; internal set; }

        public ReadOnlyCollection<byte> amrCI
        {
            get
            {
                // Until Decode has run, an empty list is created and cached here, so readers never
                // get null.
                if (this.m_amrCI == null)
                {
                    this.m_amrCI = new List<byte>().AsReadOnly();
                }
                return this.m_amrCI;
            }
            internal set
            {
                this.m_amrCI = value;
            }
        }
    }
}
