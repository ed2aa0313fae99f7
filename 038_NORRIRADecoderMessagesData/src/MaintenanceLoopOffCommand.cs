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
    /// Maintenance Loop Off Command 
    /// </summary>
    [Serializable]
    [DisplayName("Maintenance Loop Off Command")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.MaintenanceLoopOffCommand)]
    [ParentMessage(new byte[] { 2, 1 }, typeof(H245Message))]
    public class MaintenanceLoopOffCommand : H245Message
    {
        #region Protected Methods
        /// <summary>
        /// Identify Message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MaintenanceLoopOffCommand));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new MaintenanceLoopOffCommand(identity, data);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MaintenanceLoopOffCommand class.
        /// </summary>
        protected MaintenanceLoopOffCommand(IdentityRepository.MessageIdentity identity, Frame data)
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
