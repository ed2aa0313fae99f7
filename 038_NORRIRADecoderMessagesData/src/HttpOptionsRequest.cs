using System;
using System.Diagnostics.CodeAnalysis;

using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Message containing HTTPOptionsRequest message 
    /// <br/>
    /// Not adding any fields to this message adds it as an indicator. 
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(1, typeof(NORRIRA.Decoder.Messages.Data.HttpRequestMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.HttpOptionsRequest)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [System.ComponentModel.DisplayName("HTTP Options Request")]
    public class HttpOptionsRequest : HttpRequestMessage
    {
        /// <summary>
        /// Called by the framework to identify a message from a frame of data
        /// </summary>
        /// <param name="manager">The @MessageFactory that is coordinating message identification</param>
        /// <param name="cursor">The initial cursor at the start of the message</param>
        /// <param name="data">The frame of data containing the message</param>
        /// <param name="context">Context in which to identify the message</param>
        /// <returns>The identified message, or null if the message could not be identified</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Decoder.Framework.MessageFactoryPart.InternalCreateMessage(NORRIRA.DataModel.Message,NORRIRA.DataModel.Frame,System.Type,NORRIRA.IdentityRepository.MessageIdentity)", Justification = "This is generated code USING technical names only")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HttpOptionsRequest));
        }

        /// <summary>
        /// Called by the framework to create a message object
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="data">The frame of data containing the message</param>
        /// <returns>The message</returns>
        [SuppressMessage("Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate", Justification = "This is generated code USING technical names only")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HttpOptionsRequest(identity, data);
        }

        // To prevent direct construction of a message, the constructor is protected
        /// <summary>
        /// Initializes a new instance of the HttpOptionsRequest class.
        /// </summary>
        protected HttpOptionsRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// Intentionally no reference time implemented for this message
    
        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">DataFrame containing this message</param>
        /// <param name="cursor">The starting point of the message relative to the frame's buffer</param>
        /// <param name="context">Context that specifies the state of the DecoderEngine like decoding direction and Message Context Information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
