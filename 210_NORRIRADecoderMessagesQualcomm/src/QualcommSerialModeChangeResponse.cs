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
    /// Qualcomm Message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageIdentification.Message(MessageIdentity.QualcommSerialModeChangeResponse)]
    [DisplayName("Serial Mode Change"), Serializable]
    [MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
    [MessageIdentification.ParentMessage(0x44, typeof(QualcommDiagnosticsResponseMessage))]
    public class QualcommSerialModeChangeResponse : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Gets a value indicating whether this use internal.
        /// </summary>
        /// <value>
        /// <c>true</c> if internal; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// True if this is an internal message, false if not.
        /// </remarks>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Creates a message based on the identity and frame.
        /// </summary>
        /// <param name="manager">The manager for the message hierarchy</param>
        /// <param name="data">Frame object</param>
        /// <param name="cursor">The data placement cursor.</param>
        /// <param name="context">Message identification context</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSerialModeChangeResponse));
        }

        /// <summary>
        /// Creates a message object based on the identity and frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">Frame object</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommSerialModeChangeResponse(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommSerialModeChangeResponse class.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame for the message</param>
        protected QualcommSerialModeChangeResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {

        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The Data frame</param>
        /// <param name="cursor">The Data placement cursor</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
