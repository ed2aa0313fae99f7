/*
 * Decodes a WCDMA HS-DPCCH report carried under a NokiaV3Message. After the base header, it reads
 * a one-byte frame count and a one-byte CFN, then that many IeWcdmaHsDpcchFrame elements. Every
 * read shares one cursor, so the order of reads follows the byte layout. CreateMessage and
 * IdentifyMessage both produce an instance of this type, and DecodeMessage then fills its
 * properties.
 */
namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.NokiaWcdmaHsDpcch), ParentMessage(new byte[] {
3, 0, 1
}, typeof(NokiaV3Message)), DisplayName("WCDMA HS DPCCH")]
    public class NokiaWcdmaHsDpcch : NokiaV3Message
    {
        // Decoded frame list; null until DecodeMessage or the setter assigns it, in which case the
        // getter substitutes an empty collection.
        private ReadOnlyCollection<IeWcdmaHsDpcchFrame> m_frame_count_ARRAY;
        private byte m_frame_count;
        private byte m_cfn;

        protected NokiaWcdmaHsDpcch(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaHsDpcch(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Frame_count has to be read before the loop below, because it sets how many frame
            // elements follow; CFN is the next byte after it.
            this.Frame_count = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The initial list capacity is Frame_count limited to 0x100; for example, a count of 3
            // gives capacity 3 and three decoded frames.
            int frame_count = 0x100;
            if (this.Frame_count <= 0x100L)
            {
                frame_count = this.Frame_count;
            }
            List<IeWcdmaHsDpcchFrame> source = new List<IeWcdmaHsDpcchFrame>(frame_count);
            // Each item decodes from the current cursor position, so the frames are taken in order
            // straight after the CFN byte; a count of zero leaves the list empty.
            for (int i = 0; (i < 0x100) && (i < this.Frame_count); i++)
            {
                IeWcdmaHsDpcchFrame item = new IeWcdmaHsDpcchFrame();
                item.Decode(frame, cursor, context);
                source.Add(item);
            }
            this.Frame_count_ARRAY = new ReadOnlyCollection<IeWcdmaHsDpcchFrame>(source);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaHsDpcch));
        }

        public byte Frame_count
        {
            get
            {
                return this.m_frame_count;
            }
            internal set
            {
                this.m_frame_count = value;
            }
        }

        public byte CFN
        {
            get
            {
                return this.m_cfn;
            }
            internal set
            {
                this.m_cfn = value;
            }
        }

        // Never returns null: if nothing has been decoded, it stores and returns an empty
        // read-only collection.
        public ReadOnlyCollection<IeWcdmaHsDpcchFrame> Frame_count_ARRAY
        {
            get
            {
                if (this.m_frame_count_ARRAY == null)
                {
                    this.m_frame_count_ARRAY = new ReadOnlyCollection<IeWcdmaHsDpcchFrame>(new List<IeWcdmaHsDpcchFrame>());
                }
                return this.m_frame_count_ARRAY;
            }
            internal set
            {
                this.m_frame_count_ARRAY = value;
            }
        }
    }
}
