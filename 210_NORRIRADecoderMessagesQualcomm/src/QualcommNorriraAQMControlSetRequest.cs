using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The norrira aqm control set request.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageIdentification.Message(MessageIdentity.QualcommNorriraAQMControlSetRequest)]
    [DisplayName("NORRIRA AQM Control Set Request"), Serializable]
    [MessageIdentification.MessagePath("Debug;Qualcomm;NORRIRA")]
    [MessageIdentification.ParentMessage(new ushort[] { 0xFC, 0x500 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    public class QualcommNorriraAQMControlSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        /// <summary>
        ///  Gets a value indicating whether this use internal.
        /// </summary>
        /// <value>
        ///  <c>true</c> if internal; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// True if this is an internal message, false if not.
        /// </remarks>
        public override bool Internal
        {
            get { return true; }
        }

        /// <summary>
        /// Creates a message based on the identity and frame.
        /// </summary>
        ///
        /// <param name="manager">
        /// The manager for the message hierarchy
        /// </param>
        /// <param name="data">
        /// Frame object
        /// </param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraAQMControlSetRequest));
        }

        /// <summary>
        /// Creates a message object based on the identity and frame.
        /// </summary>
        ///
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="data">
        /// Frame object
        /// </param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraAQMControlSetRequest(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommNorriraAQMControlSetRequest class.
        /// </summary>
        ///
        /// <param name="identity">
        /// The identity of the message.
        /// </param>
        /// <param name="data">
        /// The frame for the message
        /// </param>
        protected QualcommNorriraAQMControlSetRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets AQM file receiving access state for a given client
        /// </summary>
        /// <remarks>
        /// AQM file receiving HPST item
        /// *Optional*
        /// </remarks>
        public IeAQMFileItem AQM
        {
            get
            {
                return _aQMFile;
            }
            internal set
            {
                _aQMFile = value;
            }
        }
        private IeAQMFileItem _aQMFile;

        /// <summary>
        /// Decodes a message from the provided data, into the properties of this object
        /// </summary>
        ///
        /// <param name="frame">
        /// The data from which the data shall be decoded
        /// </param>
        /// <param name="context">
        /// The decoding context includes data such as BandClass that may be needed during the
        /// decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeAQMFileItem ieAQMControlSetRequest = new IeAQMFileItem();
            ieAQMControlSetRequest.Decode(frame, cursor, context);
            AQM = ieAQMControlSetRequest;
        }
    }
}
