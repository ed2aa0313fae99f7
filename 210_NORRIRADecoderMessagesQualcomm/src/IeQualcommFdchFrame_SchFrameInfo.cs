using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeQualcommFdchFrame_SchFrameInfo
    {
        private System.Collections.ObjectModel.ReadOnlyCollection <byte> m_optionalSR_IDs = null;

        private TagINSUFFICIENT_QUALITY m_optionalINSUFFICIENT_QUALITY = null;
        public System.Collections.ObjectModel.ReadOnlyCollection <byte> OptionalSR_IDs
        {
            get
            {
                return m_optionalSR_IDs;
            }
            internal set
            {
                m_optionalSR_IDs = value;
            }
        }

        public TagINSUFFICIENT_QUALITY OptionalINSUFFICIENT_QUALITY
        {
            get
            {
                return m_optionalINSUFFICIENT_QUALITY;
            }
            internal set
            {
                m_optionalINSUFFICIENT_QUALITY = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SCH_CATEGORY, byte NUM_MUXPDU_PER_SCH_FRAME, byte NUM_LTU_PER_SCH_FRAME)
        {
            if (SCH_CATEGORY == 0)
            {
                var collection = new List<byte>(((NUM_MUXPDU_PER_SCH_FRAME > 256) ? 256 : NUM_MUXPDU_PER_SCH_FRAME));
                for (var i = 0; i < 256 && i < NUM_MUXPDU_PER_SCH_FRAME; ++i)
                {
                    collection.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.OptionalSR_IDs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(collection);
            }
            if (SCH_CATEGORY == 1 && NUM_LTU_PER_SCH_FRAME > 0)
            {
                var tagINSUFFICIENT_QUALITY = new TagINSUFFICIENT_QUALITY();
                tagINSUFFICIENT_QUALITY.Decode(frame, cursor, context, NUM_MUXPDU_PER_SCH_FRAME, NUM_LTU_PER_SCH_FRAME);
                this.OptionalINSUFFICIENT_QUALITY = tagINSUFFICIENT_QUALITY;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINSUFFICIENT_QUALITY
        {
            private byte m_ltuCategory;

            private TagLTU_SUFFICIENT_QUALITY m_optionalLTU_SUFFICIENT_QUALITY = null;
            public byte LTU_CATEGORY
            {
                get
                {
                    return m_ltuCategory;
                }
                internal set
                {
                    m_ltuCategory = value;
                }
            }

            public TagLTU_SUFFICIENT_QUALITY OptionalLTU_SUFFICIENT_QUALITY
            {
                get
                {
                    return m_optionalLTU_SUFFICIENT_QUALITY;
                }
                internal set
                {
                    m_optionalLTU_SUFFICIENT_QUALITY = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_MUXPDU_PER_SCH_FRAME, byte NUM_LTU_PER_SCH_FRAME)
            {
                this.LTU_CATEGORY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (LTU_CATEGORY == 0)
                {
                    var tagLTU_SUFFICIENT_QUALITY = new TagLTU_SUFFICIENT_QUALITY();
                    tagLTU_SUFFICIENT_QUALITY.Decode(frame, cursor, context, NUM_MUXPDU_PER_SCH_FRAME, NUM_LTU_PER_SCH_FRAME);
                    this.OptionalLTU_SUFFICIENT_QUALITY = tagLTU_SUFFICIENT_QUALITY;
                }
            }


            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagLTU_SUFFICIENT_QUALITY
            {
                private System.Collections.ObjectModel.ReadOnlyCollection <byte> m_sR_IDs = null;

                public System.Collections.ObjectModel.ReadOnlyCollection <byte> SR_IDs
                {
                    get
                    {
                        if (m_sR_IDs == null)
                        {
                            m_sR_IDs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m_sR_IDs;
                    }
                    internal set
                    {
                        m_sR_IDs = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_MUXPDU_PER_SCH_FRAME, byte NUM_LTU_PER_SCH_FRAME)
                {
                    cursor.PushBitLimit(8 * NUM_MUXPDU_PER_SCH_FRAME / NUM_LTU_PER_SCH_FRAME);
                    try
                    {
                        var tagSR_ID = new List<byte>(16);
                        for (var i = 0; i < 16 && cursor.BitsLeft >= 8; ++i)
                        {
                            tagSR_ID.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }
                        this.SR_IDs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tagSR_ID);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
