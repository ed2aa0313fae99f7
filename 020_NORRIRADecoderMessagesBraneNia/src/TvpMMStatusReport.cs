namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System.Diagnostics.CodeAnalysis;

    using System.ComponentModel;


    using System;

    using System.CodeDom.Compiler;

    using System.Collections.Generic;

    using System.Collections.ObjectModel;



    using System.Xml.Serialization;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.IdentityRepository;



    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNia_TvpMMStatusReport)]
    [ParentMessageAttribute(148, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MM Status Report")]
    public class TvpMMStatusReport : TvpMessage
    {

        private ReadOnlyCollection<ContentsElement> m_contents;


        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMMStatusReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpMMStatusReport(identity, data);
        }

        protected TvpMMStatusReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if ((this.m_contents == null))
                {
                    this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }
                return this.m_contents;
            }

            internal set
            {
                this.m_contents = value;
            }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int _index_;
            base.DecodeMessage(frame, cursor, context);
            List<ContentsElement> _list_ = new List<ContentsElement>(6);
            for (
            _index_ = 0;
            (_index_
                        < 6);
            _index_++)
            {
                if ((cursor.BitsLeft > 15))
                {
                    // Number of elements is limited to Nmax.
                    ContentsElement __de_ = new ContentsElement();
                    __de_.Decode(frame, cursor, context);
                    _list_.Add(__de_);

                    continue;
                }
                break;
            }
            Contents = new ReadOnlyCollection<ContentsElement>(_list_);
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {

            private byte m_mmIei;
            private byte m_mmIeiLength;
            private IeMMState m_mmState;
            private IeMMTimer m_mmTimer;
            private IeMMCause m_mmCause;
            private IeTVP_TmsiSignature m_tmsi;
            private TagLAI m_lai;
            private IeT3212DescriptionIntermediate m_t3212InterDescription;
            private IeT3212Description m_t3212Description;


            public byte MMIei
            {
                get
                {
                    return this.m_mmIei;
                }
                internal set
                {
                    this.m_mmIei = value;
                }
            }

            public byte MMIeiLength
            {
                get
                {
                    return this.m_mmIeiLength;
                }
                internal set
                {
                    this.m_mmIeiLength = value;
                }
            }

            public IeMMState OptionalmmState
            {
                get
                {
                    return this.m_mmState;
                }
                internal set
                {
                    this.m_mmState = value;
                }
            }

            public IeMMTimer OptionalmmTimer
            {
                get
                {
                    return this.m_mmTimer;
                }
                internal set
                {
                    this.m_mmTimer = value;
                }
            }

            public IeMMCause OptionalmmCause
            {
                get
                {
                    return this.m_mmCause;
                }
                internal set
                {
                    this.m_mmCause = value;
                }
            }

            public IeTVP_TmsiSignature Optionaltmsi
            {
                get
                {
                    return this.m_tmsi;
                }
                internal set
                {
                    this.m_tmsi = value;
                }
            }

            public TagLAI OptionalLAI
            {
                get
                {
                    return this.m_lai;
                }
                internal set
                {
                    this.m_lai = value;
                }
            }

            public IeT3212DescriptionIntermediate OptionalTa3212InterDescription
            {
                get
                {
                    return this.m_t3212InterDescription;
                }
                internal set
                {
                    this.m_t3212InterDescription = value;
                }
            }

            public IeT3212Description OptionalT3212Description
            {
                get
                {
                    return this.m_t3212Description;
                }
                internal set
                {
                    this.m_t3212Description = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
            {
                this.MMIei = (DataBitConverter.ToByteBigEndian(frame.Data,

                cursor));
                if (((this.MMIei < 1)
                    || (this.MMIei > 7)))
                {
                    // Out of range
                    context.AddRangeFaultWarning("MMIei", this.MMIei, "1..7", (cursor.BitPosition

                    - 8), (cursor.BitPosition - 1));
                }
                this.MMIeiLength = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                switch (this.MMIei)
                {
                    case 1:
                        IeMMState tmp = new IeMMState();
                        tmp.Decode(frame, cursor, context);
                      

                        this.OptionalmmState = tmp;

                        break;

                    case 2:
                        IeMMTimer tmp_0 = new IeMMTimer();
                        tmp_0.Decode(frame, cursor, context);
                        

                        this.OptionalmmTimer = tmp_0;

                        break;

                    case 3:
                        IeMMCause tmp_1 = new IeMMCause();
                        tmp_1.Decode(frame, cursor, context);

                        this.OptionalmmCause = tmp_1;

                        break;

                    case 4:
                        IeTVP_TmsiSignature tmp_2 = new IeTVP_TmsiSignature();
                        tmp_2.Decode(frame, cursor, context);

                        this.Optionaltmsi = tmp_2;

                        break;

                    case 5:
                        TagLAI tmp_3 = new TagLAI();
                        tmp_3.Decode(frame, cursor, context);

                        this.OptionalLAI = tmp_3;

                        break;

                    case 6:
                        IeT3212DescriptionIntermediate tmp_4 = new IeT3212DescriptionIntermediate();
                        tmp_4.Decode(frame, cursor, context);

                        this.OptionalTa3212InterDescription = tmp_4;

                        break;

                    case 7:
                        IeT3212Description tmp_5 = new IeT3212Description();
                        tmp_5.Decode(frame, cursor, context);

                        this.OptionalT3212Description = tmp_5;

                        break;
                    default:
                        break;
                }
            }


            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagLAI
            {

                private IePlmnIdentity m_plmn;
                private ushort m_lac;


                public IePlmnIdentity plmn
                {
                    get
                    {
                        return this.m_plmn;
                    }
                    internal set
                    {
                        this.m_plmn = value;
                    }
                }

                public ushort Lac
                {
                    get
                    {
                        return this.m_lac;
                    }
                    internal set
                    {
                        this.m_lac = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor,
              DecoderContext context)
                {
                    IePlmnIdentity tmp = new IePlmnIdentity();
                    tmp.Decode(frame, cursor, context);
                    this.plmn = tmp;

                    this.Lac = (DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
            }
        }
    }
}
