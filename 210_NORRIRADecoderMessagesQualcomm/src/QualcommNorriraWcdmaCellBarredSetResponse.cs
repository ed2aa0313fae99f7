using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// NORRIRA WCDMA Cell Barred Set Response
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("NORRIRA WCDMA Cell Barred Set Response")]
    [ParentMessage(new System.UInt16[] { 0xfc, 0x302 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [Message(MessageIdentity.QualcommNorriraWcdmaCellBarredSetResponse)]
    public class QualcommNorriraWcdmaCellBarredSetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE result_; /* Result of the set operation. */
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaCellBarredSetResponse));
        }

        /* Create this message (for construction by type) */
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaCellBarredSetResponse(identity, data);
        }
        /* Construct a new QualcommNorriraWcdmaCellBarredSetResponse  */
        protected QualcommNorriraWcdmaCellBarredSetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Result of the set operation.
        /// </summary>
        public IeNORRIRA_RESULT_CODE result
        {
            get { return result_; }
            internal set { result_ = value; }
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
        }
    }
}
