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
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Generic Response 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Generic Response")]
    [ParentMessage(new byte[] { 1, 24 }, typeof(H245Message))]
    [Message(IdentityRepository.MessageIdentity.GenericResponse)]
    public partial class GenericResponse : H245Message
    {
        #region Protected Methods
        /// <summary>
        /// Identify Message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GenericResponse));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new GenericResponse(identity, data);
        }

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
