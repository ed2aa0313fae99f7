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
    /// WCDMA specific meta-message indicating DL RLC AM Control PDU log
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.MobileWcdmaLogrecord16710)]
    [DisplayName("RLC DL AM Control PDU log")]
    [ParentMessage(16710, typeof(QualcommWcdmaLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommRlcDlAmControlPduLog : QualcommWcdmaLogrecordMessage {
        #region Constructors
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
            return InternalCreateMessage(manager, data, typeof (QualcommRlcDlAmControlPduLog));
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the <see cref="MessageDecoder.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommRlcDlAmControlPduLog(identity, data);
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the DerivedType's version of the <see cref="Message.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// function.
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected QualcommRlcDlAmControlPduLog(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }
        #endregion
        #region privates
        private IeDlRlcAmPduControl_LogicChannel m_dlRlcAmPduLogChan;
        #endregion
        #region Property declarations
        /// <summary>
        /// Gets the value of the Dl Rlc Am Pdu Control value
        /// </summary>
        public IeDlRlcAmPduControl_LogicChannel DlRlcAmPduLogChan {
            get { return m_dlRlcAmPduLogChan; }
            internal set { m_dlRlcAmPduLogChan = value; }
        }
        #endregion
        #region DecodeMessage
        /// <summary>
        /// Decodes the information for this message (overrides base)
        /// </summary>
        /// <param name="frame">the data frame</param>
        /// <param name="cursor">the cursor within the data frame</param>
        /// <param name="context">A context for updating warnings etc</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      var tempObject = new IeDlRlcAmPduControl_LogicChannel();
      tempObject.Decode(frame, cursor, context);
      DlRlcAmPduLogChan = tempObject;

        }
    }
    #endregion
}
