/*
 * Decodes a length-prefixed sequence of clarify pilot data blocks. The length is read first and
 * turned into a bit limit on the cursor; tagged blocks are then decoded one after another until no
 * bits remain under that limit, and the limit is removed again on the way out.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeClarifyPilotBlockSequence
    {
        /// <summary>
        /// Left null until assigned; the Blocks getter replaces null with a cached empty
        /// collection.
        /// </summary>
        private ReadOnlyCollection<BlocksElement> m_blocks;
        private IeAsn1DerLength m_ieLength;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        public ReadOnlyCollection<BlocksElement> Blocks
        {
            get
            {
                if (m_blocks == null)
                {
                    m_blocks = new ReadOnlyCollection<BlocksElement>(new List<BlocksElement>());
                }
                return m_blocks;
            }
            internal set
            {
                m_blocks = value;
            }
        }

        /// <summary>
        /// Call with the cursor on the length field; each block advances the same cursor, so blocks
        /// are stored in the order they appear in the frame.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            // Bytes to bits: a length of 12 allows 96 bits of blocks.
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                List<BlocksElement> elements = new List<BlocksElement>();
                // Stops once the limit is used up; with a zero length the result is an empty
                // Blocks collection.
                while (cursor.BitsLeft > 0)
                {
                    BlocksElement element = new BlocksElement();
                    element.Decode(frame, cursor, context);
                    elements.Add(element);
                }
                Blocks = new ReadOnlyCollection<BlocksElement>(elements);
            }
            finally
            {
                // Popped in finally so an exception inside a block does not leave this limit on
                // the cursor for later reads.
                cursor.PopBitLimit();
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BlocksElement
        {
            private IeAsn1DerTag m_tag;
            private IeClarifyPilotDataBlock m_block;

            public IeAsn1DerTag Tag
            {
                get
                {
                    return m_tag;
                }
                internal set
                {
                    m_tag = value;
                }
            }

            public IeClarifyPilotDataBlock Block
            {
                get
                {
                    return m_block;
                }
                internal set
                {
                    m_block = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Tag first, then the block body, because both read from the same cursor in
                // sequence; the tag's value is kept but not checked.
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;
                IeClarifyPilotDataBlock block = new IeClarifyPilotDataBlock();
                block.Decode(frame, cursor, context);
                Block = block;
            }
        }
    }
}
