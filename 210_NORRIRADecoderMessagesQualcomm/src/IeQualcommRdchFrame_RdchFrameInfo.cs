/*
 * Decodes the optional channel parts of an RDCH frame record; which parts are present, and how
 * many there are, come from the caller's arguments rather than from the data. The outer Decode
 * reads, in a fixed order on one shared cursor, an FCH format byte, a DCCH format byte, up to
 * eight SCCH format-category bytes, and then the SCH part. The SCH part reads its format byte and,
 * only for format 1, a list of SR_ID bytes whose length comes from the passed SchTag. Any part
 * that is not read leaves its property null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #pragma warning disable 1591
    #pragma warning disable 649

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRdchFrame_RdchFrameInfo
    {
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagFCH
        {
            public byte FchFormat
            {get;internal set;}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FchFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDCCH
        {
            public byte DcchFormat
            {get;internal set;}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                DcchFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSCH
        {
            public byte SchFormat
            {get;internal set;}

            public ReadOnlyCollection<byte> OptionalSR_IDs
            {get;internal set;}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeQualcommRdchFrame_SchTag SchTag)
            {
                SchFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Only format 1 carries SR_IDs. Any other format, or a null SchTag, reads nothing
                // more and leaves OptionalSR_IDs null.
                if(SchFormat == 1)
                {
                    if(SchTag != null)
                    {
                        // The ternary keeps the capacity from going negative. A count of zero or
                        // less yields an empty collection, because the loop below never runs.
                        List<byte> items = new List<byte>(SchTag.NumMuxPduPerSchFrame > 0 ? SchTag.NumMuxPduPerSchFrame : 0);

                        for (int i = 0; i < SchTag.NumMuxPduPerSchFrame; i++)
                        {
                            items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }

                        OptionalSR_IDs = new ReadOnlyCollection<byte>(items);
                    }
                }
            }
        }
        public TagFCH OptionalFCH
        {get;internal set;}

        public TagDCCH OptionalDCCH
        {get;internal set;}

        public ReadOnlyCollection<byte> OptionalScchFrameFormatCategoryArray
        {get;internal set;}

        public TagSCH OptionalSCH
        {get;internal set;}

        /// <summary>
        /// A flag counts as present only when it equals 1, so a value such as 2 skips that part.
        /// The order of the blocks below decides which bytes each part reads.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte FCH, byte DCCH, byte SCH, byte NumScch, IeQualcommRdchFrame_SchTag SchTag)
        {
            if(FCH == 1)
            {
                TagFCH tag = new TagFCH();
                tag.Decode(frame, cursor, context);
                OptionalFCH = tag;
            }

            if(DCCH == 1)
            {
                TagDCCH tag = new TagDCCH();
                tag.Decode(frame, cursor, context);
                OptionalDCCH = tag;
            }

            if(NumScch > 0)
            {
                // At most eight bytes are read. A NumScch of 10 gives eight entries and leaves the
                // other two unread.
                List<byte> items = new List<byte>(NumScch > 8 ? 8 : NumScch);

                for (int i = 0; i < NumScch && i < 8; i++)
                {
                    items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }

                OptionalScchFrameFormatCategoryArray = new ReadOnlyCollection<byte>(items);

            }

            if(SCH == 1)
            {
                TagSCH tag = new TagSCH();
                tag.Decode(frame, cursor, context, SchTag);
                OptionalSCH = tag;
            }
        }
    }
}
