namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [DisplayName("GMM Status Report"), Message(MessageIdentity.NORRIRA_BraneNia_TVP_GmmStatusReport)]
    [ParentMessage(151, typeof(TvpMessage))]
    public class TvpGmmStatusReport : TvpMessage
    {
        private ReadOnlyCollection<ContentsElement> m_contents;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGmmStatusReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpGmmStatusReport(identity, data);
        }

        protected TvpGmmStatusReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if (m_contents != null)
                    return m_contents;
                else
                    m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                List<ContentsElement> items = new List<ContentsElement>(8);
                for (int i = 0; i < 8 && cursor.BitsLeft > 15; i++)
                {
                    ContentsElement item = new ContentsElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                Contents = new ReadOnlyCollection<ContentsElement>(items);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            private byte _MMIei;
            private byte _MMIeiLength;
            private IeGMMState _OptionalgmmState;
            private IePMMState _OptionalpmmState;
            private IeGMMTimer _OptionalgmmTimer;
            private IeGMMCause _OptionalgmmCause;
            private IeTLLI _Optionaltlli;
            private IeTVP_P_TmsiSignature2 _Optionalptmsi;
            private TagRAI _OptionalRAI;
            private TagGMMTIMERS _OptionalGMMTIMERS;
            private IePSMState _OptionalpsmState;
            private TagGUTI _OptionalGUTI;

            public byte MMIei
            {
                get
                {
                    return _MMIei;
                }
                internal set
                {
                    _MMIei = value;
                }
            }

            public byte MMIeiLength
            {
                get
                {
                    return _MMIeiLength;
                }
                internal set
                {
                    _MMIeiLength = value;
                }
            }

            public IeGMMState OptionalgmmState
            {
                get
                {
                    return _OptionalgmmState;
                }
                internal set
                {
                    _OptionalgmmState = value;
                }
            }

            public IePMMState OptionalpmmState
            {
                get
                {
                    return _OptionalpmmState;
                }
                internal set
                {
                    _OptionalpmmState = value;
                }
            }

            public IeGMMTimer OptionalgmmTimer
            {
                get
                {
                    return _OptionalgmmTimer;
                }
                internal set
                {
                    _OptionalgmmTimer = value;
                }
            }

            public IeGMMCause OptionalgmmCause
            {
                get
                {
                    return _OptionalgmmCause;
                }
                internal set
                {
                    _OptionalgmmCause = value;
                }
            }

            public IeTLLI Optionaltlli
            {
                get
                {
                    return _Optionaltlli;
                }
                internal set
                {
                    _Optionaltlli = value;
                }
            }

            public IeTVP_P_TmsiSignature2 Optionalptmsi
            {
                get
                {
                    return _Optionalptmsi;
                }
                internal set
                {
                    _Optionalptmsi = value;
                }
            }

            public TagRAI OptionalRAI
            {
                get
                {
                    return _OptionalRAI;
                }
                internal set
                {
                    _OptionalRAI = value;
                }
            }

            public TagGMMTIMERS OptionalGMMTIMERS
            {
                get
                {
                    return _OptionalGMMTIMERS;
                }
                internal set
                {
                    _OptionalGMMTIMERS = value;
                }
            }

            public IePSMState OptionalpsmState
            {
                get
                {
                    return _OptionalpsmState;
                }
                internal set
                {
                    _OptionalpsmState = value;
                }
            }

            public TagGUTI OptionalGUTI
            {
                get
                {
                    return _OptionalGUTI;
                }
                internal set
                {
                    _OptionalGUTI = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.MMIei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (1 > MMIei || MMIei > 10)
                    context.AddRangeFaultWarning("MMIei", MMIei, "ContentsElement", cursor.BitPosition - 8, cursor.BitPosition - 1);

                this.MMIeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                switch (MMIei)
                {
                    case 1:
                    {
                        IeGMMState item = new IeGMMState();
                        item.Decode(frame, cursor, context);
                        this.OptionalgmmState = item;
                        break;
                    }
                    case 2:
                    {
                        IePMMState item = new IePMMState();
                        item.Decode(frame, cursor, context);
                        this.OptionalpmmState = item;
                        break;
                    }
                    case 5:
                    {
                        IeTLLI item = new IeTLLI();
                        item.Decode(frame, cursor, context);
                        this.Optionaltlli = item;
                        break;
                    }
                    case 4:
                    {
                        IeGMMCause item = new IeGMMCause();
                        item.Decode(frame, cursor, context);
                        this.OptionalgmmCause = item;
                        break;
                    }
                    case 6:
                    {
                        IeTVP_P_TmsiSignature2 item = new IeTVP_P_TmsiSignature2();
                        item.Decode(frame, cursor, context);
                        this.Optionalptmsi = item;
                        break;
                    }

                    case 7:
                    {
                        TagRAI item = new TagRAI();
                        item.Decode(frame, cursor, context, MMIeiLength);
                        this.OptionalRAI = item;
                        break;
                    }

                    case 3:
                    {
                        IeGMMTimer item = new IeGMMTimer();
                        item.Decode(frame, cursor, context);
                        this.OptionalgmmTimer = item;
                        break;
                    }

                    case 8:
                    {
                        TagGMMTIMERS item = new TagGMMTIMERS();
                        item.Decode(frame, cursor, context, MMIeiLength);
                        this.OptionalGMMTIMERS = item;
                        break;
                    }

                    case 9:
                    {
                        IePSMState item = new IePSMState();
                        item.Decode(frame, cursor, context);
                        this.OptionalpsmState = item;
                        break;
                    }

                    case 10:
                    {
                        TagGUTI item = new TagGUTI();
                        item.Decode(frame, cursor, context, MMIeiLength);
                        this.OptionalGUTI = item;
                        break;
                    }

                    default:
                        break;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRAI
            {
                private NORRIRA.Decoder.Messages.L3.IePlmnIdentity _plmn;
                private ushort _Lac;
                private IeTvpRoutingAreaCode _mmRac;
                private ushort? _OptionalTAC;

                public NORRIRA.Decoder.Messages.L3.IePlmnIdentity plmn
                {
                    get
                    {
                        return _plmn;
                    }
                    internal set
                    {
                        _plmn = value;
                    }
                }

                public ushort Lac
                {
                    get
                    {
                        return _Lac;
                    }
                    internal set
                    {
                        _Lac = value;
                    }
                }

                public IeTvpRoutingAreaCode mmRac
                {
                    get
                    {
                        return _mmRac;
                    }
                    internal set
                    {
                        _mmRac = value;
                    }
                }

                public ushort? OptionalTAC
                {
                    get
                    {
                        return _OptionalTAC;
                    }
                    internal set
                    {
                        _OptionalTAC = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte MMIeiLength)
                {
                    NORRIRA.Decoder.Messages.L3.IePlmnIdentity plmn = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
                    plmn.Decode(frame, cursor, context);
                    this.plmn = plmn;

                    this.Lac = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                    IeTvpRoutingAreaCode mmRac = new IeTvpRoutingAreaCode();
                    mmRac.Decode(frame, cursor, context);
                    this.mmRac = mmRac;

                    if (8 == MMIeiLength)
                        this.OptionalTAC = new ushort?(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGMMTIMERS
            {
                private IeT3212DescriptionIntermediate _OptionalOldWrongIeDescription;
                private IeTvpGMMTimers _OptionalCorrectIeTimers;

                public IeT3212DescriptionIntermediate OptionalOldWrongIeDescription
                {
                    get
                    {
                        return _OptionalOldWrongIeDescription;
                    }
                    internal set
                    {
                        _OptionalOldWrongIeDescription = value;
                    }
                }

                public IeTvpGMMTimers OptionalCorrectIeTimers
                {
                    get
                    {
                        return _OptionalCorrectIeTimers;
                    }
                    internal set
                    {
                        _OptionalCorrectIeTimers = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte MMIeiLength)
                {
                    if (MMIeiLength == 5)
                    {
                        IeT3212DescriptionIntermediate OptionalOldWrongIeDescription = new IeT3212DescriptionIntermediate();
                        OptionalOldWrongIeDescription.Decode(frame, cursor, context);
                        this.OptionalOldWrongIeDescription = OptionalOldWrongIeDescription;
                    }
                    else
                    {
                        IeTvpGMMTimers OptionalCorrectIeTimers = new IeTvpGMMTimers();
                        OptionalCorrectIeTimers.Decode(frame, cursor, context);
                        this.OptionalCorrectIeTimers = OptionalCorrectIeTimers;
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGUTI
            {
                private byte _updateStatus;
                private IeTvpGUTI _Optionalguti;

                public byte updateStatus
                {
                    get
                    {
                        return _updateStatus;
                    }
                    internal set
                    {
                        _updateStatus = value;
                    }
                }

                public IeTvpGUTI Optionalguti
                {
                    get
                    {
                        return _Optionalguti;
                    }
                    internal set
                    {
                        _Optionalguti = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte MMIeiLength)
                {
                    this.updateStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (1 < MMIeiLength)
                    {
                        IeTvpGUTI Optionalguti = new IeTvpGUTI();
                        Optionalguti.Decode(frame, cursor, context);
                        this.Optionalguti = Optionalguti;
                    }
                }
            }
        }
    }
}
