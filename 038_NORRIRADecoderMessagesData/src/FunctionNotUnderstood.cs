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
    /// Function Not Understood 
    /// </summary>
    [Serializable]
    [DisplayName("Function Not Understood")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.FunctionNotUnderstood)]
    [ParentMessage(new byte[] { 3, 1 }, typeof(H245Message))]
    public class FunctionNotUnderstood : H245Message
    {
        #region Protected Methods
        /// <summary>
        /// Identify Message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FunctionNotUnderstood));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new FunctionNotUnderstood(identity, data);
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FunctionNotUnderstood class.
        /// </summary>
        protected FunctionNotUnderstood(IdentityRepository.MessageIdentity identity, Frame data)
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
