using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Communication Mode Request 
    /// </summary>
    [Serializable]
    [DisplayName("Communication Mode Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.CommunicationModeRequest)]
    [ParentMessage(new byte[] { 0, 11 }, typeof(H245Message))]
    public class CommunicationModeRequest : H245Message
    {
        #region Protected Methods
        /// <summary>
        /// Identify Message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CommunicationModeRequest));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new CommunicationModeRequest(identity, data);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CommunicationModeRequest class.
        /// </summary>
        protected CommunicationModeRequest(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}
