using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [DisplayName("Channel Timing Difference Report")]
    [MessageAttribute(MessageIdentity.TupChannelTimingDifferenceReport)]
    [ParentMessageAttribute(330, typeof(TupMessage))]
    [MessagePathAttribute("Debug;Sony Ericsson;TUP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TupChannelTimingDifferenceReport : TupMessage
    {
    /// <summary>
    /// Initialises the heirarchy and returns the message
    /// </summary>
    protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupChannelTimingDifferenceReport));
    }

    /// <summary>
    /// Creates a message object from incoming data
    /// </summary>
    protected new static  NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new TupChannelTimingDifferenceReport(identity, data);
    }

    /// <summary>
    /// Protected constructor
    /// </summary>
    /// <param name="identity"></param>
    /// <param name="data"></param>
    protected TupChannelTimingDifferenceReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
				: base(identity, data)
		{
		}

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        private byte iEI;
        public byte IEI
        {
            get
            {
                return iEI;
            }

            internal set
            {
                iEI = value;
            }
        }


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDATA
        {
            private TupChannelTimingDifferenceReport.TagDATA.TagCT optionalCT;
            public TupChannelTimingDifferenceReport.TagDATA.TagCT OptionalCT
            {
                get
                {
                    return optionalCT;
                }

                internal set
                {
                    optionalCT = value;
                }
            }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IEI)
        {
                if (IEI == 1)
                {
                    TagCT ct = new TagCT();
                    ct.Decode(frame, cursor, context);
                    OptionalCT = ct;
                }
        }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagCT
            {
                private ushort reserved;
                public ushort Reserved
                {
                    get
                    {
                        return reserved;
                    }

                    internal set
                    {
                        reserved = value;
                    }
                }

                private uint frameNumberOffset;
                public uint FrameNumberOffset
                {
                    get
                    {
                        return frameNumberOffset;
                    }

                    internal set
                    {
                        frameNumberOffset = value;
                    }
                }

                private ushort quarterBitOffset;
                public ushort QuarterBitOffset
                {
                    get
                    {
                        return quarterBitOffset;
                    }

                    internal set
                    {
                        quarterBitOffset = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Reserved = (ushort) (DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 10));
                    FrameNumberOffset = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 22);
                    QuarterBitOffset = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor);
                }
            }
        }
        private TagDATA optionalDATA;
            public TagDATA OptionalDATA
            {
                get
                {
                    return optionalDATA;
                }

                internal set
                {
                    optionalDATA = value;
                }
            }
    private TagEMPTY optionalEMPTY;
            public TagEMPTY OptionalEMPTY
            {
                get
                {
                    return optionalEMPTY;
                }

                internal set
                {
                    optionalEMPTY = value;
                }
            }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IEI = DataBitConverter.ToByteBigEndian( frame.Data, cursor);
            if (cursor.BitsLeft > 0)
            {
                TagDATA data = new TagDATA();
                data.Decode(frame, cursor, context, IEI);
                OptionalDATA = data;
            }
            else
            {
                TagEMPTY emptyTag = new TagEMPTY();
                emptyTag.Decode(frame, cursor, context);
                OptionalEMPTY = emptyTag;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEMPTY
        {
            private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_empty;
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE empty
            {
                get
                {
                    return m_empty;
                }

                internal set
                {
                    m_empty = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE dummy = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                dummy.Decode(frame, cursor, context);
                empty = dummy;
            }
        }
    }
}
