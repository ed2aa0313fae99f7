using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommNorriraGsmCellBarredSetResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("NORRIRA GSM Cell Barred Set Response")]
    [ParentMessage(new UInt16[]{0xFC, 0x202} , typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraGsmCellBarredSetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        /// <summary>
        /// Type of message.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }

        /// <summary>
        /// This method is used internally by the message factory and should not be called from other
        /// classes. 
        /// </summary>
        protected static Message IdentifyMessage(Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraGsmCellBarredSetResponse));
        }

        /// <summary>
        /// This method is used internally by the message factory and should not be called from other
        /// classes. 
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraGsmCellBarredSetResponse(identity, data);
        }

        /// <summary>
        /// Constructor used by subclasses to create messages.
        /// </summary>
        protected QualcommNorriraGsmCellBarredSetResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

	#region Fields

        private IeNORRIRA_RESULT_CODE mResult;
	#endregion

        public IeNORRIRA_RESULT_CODE result
        {
            get { return mResult; }
            internal set
            {
                mResult = value;
            }
        }

        /// <summary>
        /// Method to decode a DataFrame into a NORRIRA Investigation message. The passed cursor will be 
        /// positioned at the start of this message and must be left at the end of this message.
        /// Method is intended only for internal use.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeNORRIRA_RESULT_CODE tagP;
            tagP = new IeNORRIRA_RESULT_CODE();

            tagP.Decode(frame, cursor, context);
             result = tagP; 

        }
    }

}
