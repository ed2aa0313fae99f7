using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// <p>NORRIRA ACCESS CLASS SET RESPONSE</p>
    /// <ul><li>This response is sent by the NORRIRA Protocol Tester (PT) in response to the NORRIRA_ACCESS_CLASS_SET_REQUEST, regardless of success or failure.</li>
    /// <li>If the access classes in the request are accepted, byte RESULT value in this message will be 0x00. Otherwise, it will be a non-zero value</li></ul>
    /// <p><i>Source: QualcommNorriraAccessClassSetResponse.xml</i></p>
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 0xfc, 0x108 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [Message((MessageIdentity)0x5537)]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA Access Class Set Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class QualcommNorriraAccessClassSetResponse : QualcommDiagnosticsSubsystemResponseMessage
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
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommNorriraAccessClassSetResponse ) );
        }

        /// <summary>
        /// Creates a message from it's identifier.
        /// </summary>
        /// <param name="identity">The ID of the message that was identified.</param>
        /// <param name="data">The Frame object to pass to the message constructur.</param>
        /// <returns>An instance of the QualcommNorriraAccessClassSetResponse class.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data ) { return new QualcommNorriraAccessClassSetResponse( identity, data ); }

        /// <summary>
        /// Constructs the QualcommNorriraAccessClassSetResponse object.
        /// </summary>
        /// <param name="identity">The ID of the identified message.</param>
        /// <param name="data">The Frame object that contains the data for this message.</param>
        protected QualcommNorriraAccessClassSetResponse( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }

        public IeNORRIRA_RESULT_CODE result { get; internal set; }
        /// <summary>
        /// Decodes a Qualcomm message from the supplied Frame object, starting at the supplied Cursor.
        /// </summary>
        /// <param name="frame">The Frame containing data to be decoded.</param>
        /// <param name="cursor">A cursor representing the current location in the contextData at which to begin decoding.</param>
        /// <param name="context">Context used when decoding messages.</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
           	base.DecodeMessage( frame, cursor, context );

            // Decode result
            IeNORRIRA_RESULT_CODE _result_ = new IeNORRIRA_RESULT_CODE(); _result_.Decode( frame, cursor, context );            result = _result_;
        } // End of Decode...

    } // End of QualcommNorriraAccessClassSetResponse...

} // End of NameSpace...
