using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Cursor = NORRIRA.DataModel.Cursor;
using DataFrame = NORRIRA.DataModel.DataFrame;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using Message = NORRIRA.DataModel.Message;
using Frame = NORRIRA.DataModel.Frame;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;


namespace NORRIRA.Decoder.Messages.Qualcomm {
    /// <summary>
    /// Represents a Debug message.
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] {0x000009, 0x00000A}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [MessagePath("Debug;Qualcomm;UMTS")]
    [DisplayName("CM State Request")]
    [Message(MessageIdentity.DiagQualcommCmState)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommCMStateRequest : QualcommDiagnosticsSubsystemRequestMessage {
        /// <summary>
        /// Gets a value indicating whether this message is internal and should not appear in GUI.
        /// </summary>
        public override bool Internal { get { return true; } }
        /// <summary>
        /// Constructs a decoded message from the given params. Normally this is used when a derrived class is overriding
        /// the <see cref="Message.IdentifyMessage(MessageIdentification.HierarchyManager, DataModel.Cursor, DataModel.Frame, MessageIdentification.MessageIdentificationContext)"/> function.
        /// </summary>
        /// <param name="manager">The hierarchy manager</param>
        /// <param name="cursor">the cursor</param>
        /// <param name="data">the raw data frame being identified</param>
        /// <param name="context">the identification context</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                 MessageIdentificationContext context) {
            return InternalCreateMessage(manager, data, typeof (QualcommCMStateRequest));
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the <see cref="MessageDecoder.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommCMStateRequest(identity, data);
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the DerivedType's version of the <see cref="Message.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// function.
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected QualcommCMStateRequest(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }
        #region DecodeMessage

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}
