using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// NORRIRA WCDMA Stay On Cell Get Response.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("NORRIRA WCDMA Stay On Cell Get Response")]
    [ParentMessage(new System.UInt16[] { 0xfc, 0x30d }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [Message(MessageIdentity.QualcommNorriraWcdmaStayOnCellGetResponse)]
    public class QualcommNorriraWcdmaStayOnCellGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE result_; /* Result is success (TRUE) or failure (FALSE). */
        private IeNorriraWcdmaStayOnCellConfig config_; /* Config data. */
        /// <summary>
        /// Indicates if the message should be hidden from the GUI
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /* Identify this message. */
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaStayOnCellGetResponse));
        }

        /* Create this message (for construction by type) */
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaStayOnCellGetResponse(identity, data);
        }
        /* Construct a new QualcommNorriraWcdmaStayOnCellGetResponse  */
        protected QualcommNorriraWcdmaStayOnCellGetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Result is success (TRUE) or failure (FALSE).
        /// </summary>
        public IeNORRIRA_RESULT_CODE result
        {
            get { return result_; }
            internal set { result_ = value; }
        }
        /// <summary>
        /// Config data.
        /// </summary>
        public IeNorriraWcdmaStayOnCellConfig config
        {
            get { return config_; }
            internal set { config_ = value; }
        }
        /// <summary>
        /// Decodes the core elements of this message.
        /// </summary>
        /// <param name="frame">The frame to decode from.</param>
        /// <param name="cursor">The cursor to decoding from.</param>
        /// <param name="context">Decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE RESULT = new IeNORRIRA_RESULT_CODE();
            RESULT.Decode(frame, cursor, context);
            result = RESULT;
            IeNorriraWcdmaStayOnCellConfig CONFIG = new IeNorriraWcdmaStayOnCellConfig();
            CONFIG.Decode(frame, cursor, context);
            config = CONFIG;
        }
    }
}
