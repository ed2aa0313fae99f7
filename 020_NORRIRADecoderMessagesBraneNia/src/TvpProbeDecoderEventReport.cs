using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region TvpProbeDecoderEventReport
    /// <summary>
    /// This class defines the implementation of the 
    /// NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderEventReport message.
    /// </summary>
    [DisplayName("Probe Decoder Event Report"), MessageAttribute((MessageIdentity)8466),
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    ParentMessageAttribute(538, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [Serializable()]
    public class TvpProbeDecoderEventReport : TvpMessage
    {
        #region Attributes
        private ReadOnlyCollection<ContentsElement> m_contents;
        #endregion

        /// <summary>
        /// This method is used to create an instance of the
        /// NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderEventReport message.
        /// </summary>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpProbeDecoderEventReport));
        }

        /// <summary>
        /// This method is used to create an instance of the
        /// NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderEventReport message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpProbeDecoderEventReport(identity, data);
        }

        /// <summary>
        /// This constructor needs to exist, and has to have this exact parameter list.
        /// It is used via reflection to create the object.
        /// The identity is passed along to the parent constructor so
        /// that the identity of exactly this class can be stored. The
        /// data is then passed so that the data part starts at a byte boundary.
        /// </summary>
        protected TvpProbeDecoderEventReport(
            MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region contents
        /// <summary>
        /// Defines the implementation of the 
        /// "contents" element.
        /// </summary>
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if (this.m_contents == null)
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
        #endregion

        #region decoding
        /// <summary>
        /// This method is used to decode the message data.
        /// </summary>
        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); // always decode the parent message first

            List<ContentsElement> contentsList = new List<ContentsElement>(0x32);
            for (int _contentsIndex = 0; _contentsIndex < 50; ++_contentsIndex)
            {
                if (cursor.BitsLeft < 0x10)
                {
                    break;
                }
                ContentsElement _contents = new ContentsElement();
                _contents.Decode(frame, cursor, context);
                contentsList.Add(_contents);
            }
            Contents = new ReadOnlyCollection<ContentsElement>(contentsList);
        }
        #endregion

        #region Insert Sub Messages.

        #region TvpProbeDecoderEventReport.Contents.ContentsElement
        /// <summary>
        /// This class defines the implementation of the 
        /// NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderEventReport.Contents.ContentsElement message.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class ContentsElement
        {
            #region Attributes
            private byte m__contents__hdr;
            private IeProbeDecoderEventBasics m_optional_pder_data;
            private IeProbeDecoderTextDescription m_optional_pder_text;
            private IeEventLocationParameter m_optional_pder_param;
            private IeProbeDecoderInvalidParameter m_optional_pder_invalid_param;
            private IeProbeDecoderNumParameter m_optional_pder_num_param;
            private IeProbeDecoderAsciiParameter m_optional_pder_ascii_param;
            private IeProbeDecoderEventIdGen2 m_optional_pder_event_id;
            private IeProbeDecoderBinArray m_optional_pder_bin_arr;
            private IeProbeDecoderEventName m_optional_pder_event_name;
            private IeReplayCounter m_optional_pder_replay_counter;
            #endregion

            #region _contentsHdr
            /// <summary>
            /// Defines the implementation of the 
            /// "_contentsHdr" element.
            /// </summary>
            public Byte IEI
            {
                get
                {
                    return this.m__contents__hdr;
                }
                internal set
                {
                    this.m__contents__hdr = value;
                }
            }
            #endregion

            #region optional_pder_data
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_data" element.
            /// </summary>
            public IeProbeDecoderEventBasics OptionalpderData
            {
                get
                {
                    return this.m_optional_pder_data;
                }
                internal set
                {
                    this.m_optional_pder_data = value;
                }
            }
            #endregion

            #region optional_pder_text
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_text" element.
            /// </summary>
            public IeProbeDecoderTextDescription OptionalpderText
            {
                get
                {
                    return this.m_optional_pder_text;
                }
                internal set
                {
                    this.m_optional_pder_text = value;
                }
            }
            #endregion

            #region optional_pder_param
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_param" element.
            /// </summary>
            public IeEventLocationParameter OptionalpderParam
            {
                get
                {
                    return this.m_optional_pder_param;
                }
                internal set
                {
                    this.m_optional_pder_param = value;
                }
            }
            #endregion

            #region optional_pder_invalid_param
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_invalid_param" element.
            /// </summary>
            public IeProbeDecoderInvalidParameter OptionalpderInvalidParam
            {
                get
                {
                    return this.m_optional_pder_invalid_param;
                }
                internal set
                {
                    this.m_optional_pder_invalid_param = value;
                }
            }
            #endregion

            #region optional_pder_num_param
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_num_param" element.
            /// </summary>
            public IeProbeDecoderNumParameter OptionalpderNumParam
            {
                get
                {
                    return this.m_optional_pder_num_param;
                }
                internal set
                {
                    this.m_optional_pder_num_param = value;
                }
            }
            #endregion

            #region optional_pder_ascii_param
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_ascii_param" element.
            /// </summary>
            public IeProbeDecoderAsciiParameter OptionalpderAsciiParam
            {
                get
                {
                    return this.m_optional_pder_ascii_param;
                }
                internal set
                {
                    this.m_optional_pder_ascii_param = value;
                }
            }
            #endregion

            #region optional_pder_event_id
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_event_id" element.
            /// </summary>
            public IeProbeDecoderEventIdGen2 OptionalpderEventId
            {
                get
                {
                    return this.m_optional_pder_event_id;
                }
                internal set
                {
                    this.m_optional_pder_event_id = value;
                }
            }
            #endregion

            #region optional_pder_bin_arr
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_bin_arr" element.
            /// </summary>
            public IeProbeDecoderBinArray OptionalpderBinArr
            {
                get
                {
                    return this.m_optional_pder_bin_arr;
                }
                internal set
                {
                    this.m_optional_pder_bin_arr = value;
                }
            }
            #endregion

            #region optional_pder_event_name
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_event_name" element.
            /// </summary>
            public IeProbeDecoderEventName OptionalpderEventName
            {
                get
                {
                    return this.m_optional_pder_event_name;
                }
                internal set
                {
                    this.m_optional_pder_event_name = value;
                }
            }
            #endregion

            #region optional_pder_replay_counter
            /// <summary>
            /// Defines the implementation of the 
            /// "optional_pder_replay_counter" element.
            /// </summary>
            public IeReplayCounter OptionalpderReplayCounter
            {
                get
                {
                    return this.m_optional_pder_replay_counter;
                }
                internal set
                {
                    this.m_optional_pder_replay_counter = value;
                }
            }
            #endregion

            #region Decoding

            /// <summary>
            /// This method is used to decode this element from the supplied byte array.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                switch (this.IEI)
                {
                    case 0x0:
                        IeProbeDecoderEventBasics _pderData = new IeProbeDecoderEventBasics();
                        _pderData.Decode(frame, cursor, context);
                        this.OptionalpderData = _pderData;
                        break;
                    case 0x1:
                        IeProbeDecoderTextDescription _pderText = new IeProbeDecoderTextDescription();
                        _pderText.Decode(frame, cursor, context);
                        this.OptionalpderText = _pderText;
                        break;
                    case 0x2:
                        IeEventLocationParameter _pderParam = new IeEventLocationParameter();
                        _pderParam.Decode(frame, cursor, context);
                        this.OptionalpderParam = _pderParam;
                        break;
                    case 0x3:
                        IeProbeDecoderInvalidParameter _pderInvalidParam = new IeProbeDecoderInvalidParameter();
                        _pderInvalidParam.Decode(frame, cursor, context);
                        this.OptionalpderInvalidParam = _pderInvalidParam;
                        break;
                    case 0x4:
                        IeProbeDecoderNumParameter _pderNumParam = new IeProbeDecoderNumParameter();
                        _pderNumParam.Decode(frame, cursor, context);
                        this.OptionalpderNumParam = _pderNumParam;
                        break;
                    case 0x5:
                        IeProbeDecoderAsciiParameter _pderAsciiParam = new IeProbeDecoderAsciiParameter();
                        _pderAsciiParam.Decode(frame, cursor, context);
                        this.OptionalpderAsciiParam = _pderAsciiParam;
                        break;
                    case 0x6:
                        IeProbeDecoderEventIdGen2 _pderEventId = new IeProbeDecoderEventIdGen2();
                        _pderEventId.Decode(frame, cursor, context);
                        this.OptionalpderEventId = _pderEventId;
                        break;
                    case 0x7:
                        IeProbeDecoderBinArray _pderBinArr = new IeProbeDecoderBinArray();
                        _pderBinArr.Decode(frame, cursor, context);
                        this.OptionalpderBinArr = _pderBinArr;
                        break;
                    case 0x8:
                        IeProbeDecoderEventName _pderEventName = new IeProbeDecoderEventName();
                        _pderEventName.Decode(frame, cursor, context);
                        this.OptionalpderEventName = _pderEventName;
                        break;
                    case 0x9:
                        IeReplayCounter _pderReplayCounter = new IeReplayCounter();
                        _pderReplayCounter.Decode(frame, cursor, context);
                        this.OptionalpderReplayCounter = _pderReplayCounter;
                        break;
                    default:
                        context.AddRangeFaultWarning("Unknown ", this.IEI, " at location", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                        break;
                }
            }
            #endregion
        }
        #endregion
        #endregion
    }
    #endregion
}
