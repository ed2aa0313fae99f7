using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// NORRIRA WCDMA Band Capability Get Response
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 0xFC, 0x0301 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [Message((MessageIdentity)QualcommMessageIdentity.NorriraWcdmaBandCtrlGetResponse)]
    [DisplayName("NORRIRA WCDMA Band Capability Get Response")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class QualcommNorriraWcdmaBandCtrlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommNorriraWcdmaBandCtrlGetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Should this message be hidden from the user.
        /// </summary>
        public override bool Internal { get { return true; } }

        /// <summary>
        /// Internal only constructor used by the decoder to create a message from the file.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaBandCtrlGetResponse));
        }

        /// <summary>
        /// Constructor for the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaBandCtrlGetResponse(identity, data);
        }

        /// <summary>
        /// Gets the field "result". 
        /// </summary>
        public IeNORRIRA_RESULT_CODE result 
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the field "_default". 
        /// </summary>
        public IeNORRIRA_WCDMA_BAND_CAPABILITY DEFAULT 
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the field "current". 
        /// </summary>
        public IeNORRIRA_WCDMA_BAND_CAPABILITY CURRENT 
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the field "platform". 
        /// </summary>
        public IeNORRIRA_WCDMA_BAND_CAPABILITY PLATFORM 
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decodes the frame into this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE _result = new IeNORRIRA_RESULT_CODE();
            _result.Decode(frame, cursor, context);
            result = _result;
            IeNORRIRA_WCDMA_BAND_CAPABILITY _default = new IeNORRIRA_WCDMA_BAND_CAPABILITY();
            _default.Decode(frame, cursor, context);
            DEFAULT = _default;
            IeNORRIRA_WCDMA_BAND_CAPABILITY _current = new IeNORRIRA_WCDMA_BAND_CAPABILITY();
            _current.Decode(frame, cursor, context);
            CURRENT = _current;
            IeNORRIRA_WCDMA_BAND_CAPABILITY _platform = new IeNORRIRA_WCDMA_BAND_CAPABILITY();
            _platform.Decode(frame, cursor, context);
            PLATFORM = _platform;
        }
    }
}
