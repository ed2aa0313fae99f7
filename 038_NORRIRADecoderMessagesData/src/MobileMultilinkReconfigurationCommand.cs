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
    /// Mobile Multilink Reconfiguration Command 
    /// </summary>
    [Serializable]
    [DisplayName("Mobile Multilink Reconfiguration Command")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.MobileMultilinkReconfigurationCommand)]
    [ParentMessage(new byte[] { 2, 11 }, typeof(H245Message))]
    public class MobileMultilinkReconfigurationCommand : H245Message
    {
        #region Protected Methods
        /// <summary>
        /// Identify Message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MobileMultilinkReconfigurationCommand));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new MobileMultilinkReconfigurationCommand(identity, data);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MobileMultilinkReconfigurationCommand class.
        /// </summary>
        protected MobileMultilinkReconfigurationCommand(IdentityRepository.MessageIdentity identity, Frame data)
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
