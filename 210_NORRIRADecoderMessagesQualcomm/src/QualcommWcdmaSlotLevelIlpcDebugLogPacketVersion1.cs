using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using Cursor = NORRIRA.DataModel.Cursor;
using DataFrame = NORRIRA.DataModel.DataFrame;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using Message = NORRIRA.DataModel.Message;
using Frame = NORRIRA.DataModel.Frame;


namespace NORRIRA.Decoder.Messages.Qualcomm {
    /// <summary>
    /// WCDMA specific meta-message containing slot level ILPC debug log information
    /// </summary>
    [Serializable]
    [ParentMessage(18296, typeof(QualcommWcdmaLogrecordMessage))]
    [Message(MessageIdentity.MobileWcdmaLogrecord18552)]
    [DisplayName("Slot Level ILPC Debug Log Packet Version 1")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommWcdmaSlotLevelIlpcDebugLogPacketVersion1 : QualcommWcdmaLogrecordMessage {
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

            return InternalCreateMessage(manager, data, typeof (QualcommWcdmaSlotLevelIlpcDebugLogPacketVersion1));
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the <see cref="MessageDecoder.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommWcdmaSlotLevelIlpcDebugLogPacketVersion1(identity, data);
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the DerivedType's version of the <see cref="Message.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// function.
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected QualcommWcdmaSlotLevelIlpcDebugLogPacketVersion1(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }
        #region DecodeMessage
        /// <summary>
        /// Decodes the information for this message (overrides base)
        /// </summary>
        /// <param name="frame">the data frame</param>
        /// <param name="cursor">the cursor within the data frame</param>
        /// <param name="context">A context for updating warnings etc</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion
}
