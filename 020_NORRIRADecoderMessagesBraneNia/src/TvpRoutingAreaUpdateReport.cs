using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region TvpRoutingAreaUpdateReport
    /// <summary>
    /// This class defines the implementation of the 
    /// NORRIRA.Decoder.Messages.BraneNia.TvpRoutingAreaUpdateReport message.
    /// </summary>
    [DisplayName("Routing Area update Attach type"), MessageAttribute((MessageIdentity)41993),
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    ParentMessageAttribute(152, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [Serializable()]
    public class TvpRoutingAreaUpdateReport : TvpMessage
    {
        #region Attributes
        private IeGMMRoutingUpdateState m_optional_mmRAUState;
        private IeTvpAttachType m_optional_attach_type;
        private IeTvpUEInitiatedDetachType m_optional_ue_detach_type;
        private IeTvpNWInitiatedDetachType m_optional_nw_detach_type;
        #endregion

        /// <summary>
        /// This method is used to create an instance of the
        /// NORRIRA.Decoder.Messages.BraneNia.TvpRoutingAreaUpdateReport message.
        /// </summary>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRoutingAreaUpdateReport));
        }

        /// <summary>
        /// This method is used to create an instance of the
        /// NORRIRA.Decoder.Messages.BraneNia.TvpRoutingAreaUpdateReport message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpRoutingAreaUpdateReport(identity, data);
        }

        /// <summary>
        /// This constructor needs to exist, and has to have this exact parameter list.
        /// It is used via reflection to create the object.
        /// The identity is passed along to the parent constructor so
        /// that the identity of exactly this class can be stored. The
        /// data is then passed so that the data part starts at a byte boundary.
        /// </summary>
        protected TvpRoutingAreaUpdateReport(
            MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region optional_mmRAUState
        /// <summary>
        /// Defines the implementation of the 
        /// "optional_mmRAUState" element.
        /// </summary>
        public IeGMMRoutingUpdateState OptionalmmRAUState
        {
            get
            {
                return this.m_optional_mmRAUState;
            }
            internal set
            {
                this.m_optional_mmRAUState = value;
            }
        }
        #endregion

        #region optional_attach_type
        /// <summary>
        /// Defines the implementation of the 
        /// "optional_attach_type" element.
        /// </summary>
        public IeTvpAttachType OptionalattachType
        {
            get
            {
                return this.m_optional_attach_type;
            }
            internal set
            {
                this.m_optional_attach_type = value;
            }
        }
        #endregion

        #region optional_ue_detach_type
        /// <summary>
        /// Defines the implementation of the 
        /// "optional_ue_detach_type" element.
        /// </summary>
        public IeTvpUEInitiatedDetachType OptionalueDetachType
        {
            get
            {
                return this.m_optional_ue_detach_type;
            }
            internal set
            {
                this.m_optional_ue_detach_type = value;
            }
        }
        #endregion

        #region optional_nw_detach_type
        /// <summary>
        /// Defines the implementation of the 
        /// "optional_nw_detach_type" element.
        /// </summary>
        public IeTvpNWInitiatedDetachType OptionalnwDetachType
        {
            get
            {
                return this.m_optional_nw_detach_type;
            }
            internal set
            {
                this.m_optional_nw_detach_type = value;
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

            bool _decodingFailed = false;
            while (!_decodingFailed)
            {
                if (this.OptionalmmRAUState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1))
                {
                    IeGMMRoutingUpdateState _mmRAUState = new IeGMMRoutingUpdateState();
                    _mmRAUState.Decode(frame, cursor, context);
                    this.OptionalmmRAUState = _mmRAUState;
                }
                else if (this.OptionalattachType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2))
                {
                    IeTvpAttachType _attachType = new IeTvpAttachType();
                    _attachType.Decode(frame, cursor, context);
                    this.OptionalattachType = _attachType;
                }
                else if (this.OptionalueDetachType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x3))
                {
                    IeTvpUEInitiatedDetachType _ueDetachType = new IeTvpUEInitiatedDetachType();
                    _ueDetachType.Decode(frame, cursor, context);
                    this.OptionalueDetachType = _ueDetachType;
                }
                else if (this.OptionalnwDetachType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x4))
                {
                    IeTvpNWInitiatedDetachType _nwDetachType = new IeTvpNWInitiatedDetachType();
                    _nwDetachType.Decode(frame, cursor, context);
                    this.OptionalnwDetachType = _nwDetachType;
                }
                else
                {
                    _decodingFailed = true;
                }
            }
        }
        #endregion
    }
    #endregion
}
