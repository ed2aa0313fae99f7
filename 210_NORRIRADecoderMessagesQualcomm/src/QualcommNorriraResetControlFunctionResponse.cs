using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// <p>NORRIRA RESET CONTROL FUNCTION RESPONSE</p>
    /// <p><i>Source: QualcommNorriraResetControlFunctionResponse.xml</i></p>
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 0xfc, 0x01 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [Message((MessageIdentity)0x551f)]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA Reset Control Function Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraResetControlFunctionResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        /// <summary>
        /// Indicates whether the message is internal or not.
        /// </summary>
        /// <value>True if the message is internal; otherwise false.</value>
        public override bool Internal { get { return true; } }

        /// <summary>
        /// Identifies a message based on a supplied Frame.
        /// </summary>
        /// <param name="manager">The hierarchy manager is used to create messages.</param>
        /// <param name="cursor">A cursor representing the current location in the contextData from which to identify.</param>
        /// <param name="data">The data from which to identify messages.</param>
        /// <param name="context">Message context that can be used to assist in message identification.</param>
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) { return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommNorriraResetControlFunctionResponse ) ); }

        /// <summary>
        /// Creates a message from it's identifier.
        /// </summary>
        /// <param name="identity">The ID of the message that was identified.</param>
        /// <param name="data">The Frame object to pass to the message constructur.</param>
        /// <returns>An instance of the QualcommNorriraResetControlFunctionResponse class.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data ) { return new QualcommNorriraResetControlFunctionResponse( identity, data ); }

        /// <summary>
        /// Constructs the QualcommNorriraResetControlFunctionResponse object.
        /// </summary>
        /// <param name="identity">The ID of the identified message.</param>
        /// <param name="data">The Frame object that contains the data for this message.</param>
        protected QualcommNorriraResetControlFunctionResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeNORRIRA_RESULT_CODE result { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode result
            IeNORRIRA_RESULT_CODE _result_ = new IeNORRIRA_RESULT_CODE();
            _result_.Decode(frame, cursor, context);
            result = _result_;
        }
    }
}
