using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// NORRIRA LTE Band Capability Set Response
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("NORRIRA LTE Band Capability Set Response")]
    [ParentMessage(new System.UInt16[] { 0xfc, 0x400 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [Message(MessageIdentity.QualcommNorriraLteBandCtrlSetResponse)]
    public class QualcommNorriraLteBandCtrlSetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE result_; /* The result denoting the operation's success is either FALSE (failure) or TRUE (success). */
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraLteBandCtrlSetResponse));
        }

        /* Create this message (for construction by type) */
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraLteBandCtrlSetResponse(identity, data);
        }
        /* Construct a new QualcommNorriraLteBandCtrlSetResponse  */
        protected QualcommNorriraLteBandCtrlSetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// The result denoting the operation's success is either FALSE (failure) or TRUE (success).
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
