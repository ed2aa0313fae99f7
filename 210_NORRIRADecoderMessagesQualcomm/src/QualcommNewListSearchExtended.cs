using System;
using System.Collections.Generic;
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
    /// Mobile specific list searcher
    /// </summary>
    [Serializable]
    [ParentMessage(16712, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("List Search v3")]
    [Message(MessageIdentity.MobileWcdmaLogrecord16760)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNewListSearchExtended : QualcommWcdmaLogrecordMessage {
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

            return InternalCreateMessage(manager, data, typeof (QualcommNewListSearchExtended));
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the <see cref="MessageDecoder.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommNewListSearchExtended(identity, data);
        }
        /// <summary>
        /// Constructs a decoded message from the given params, for use in the DerivedType's version of the <see cref="Message.CreateMessage(IdentityRepository.MessageIdentity, DataModel.Frame)"/>
        /// function.
        /// </summary>
        /// <param name="identity">the message identity of the concrete message type</param>
        /// <param name="data">the raw data frame</param>
        protected QualcommNewListSearchExtended(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }
        #endregion
        #region privates
        private ushort m_freqHyp;
        private byte m_reserved1;
        private byte m_reserved2;
        private byte m_reserved3;
        private byte m_reserved4;
        private ushort m_reserved5;
        private ushort m_reserved6;
        private IeNewAllTaskInListSearchExtended m_allTask;
        #endregion
        #region Property declarations
        /// <summary>
        /// Gets the value of the Freq Hyp value
        /// </summary>
        public ushort FreqHyp {
            get { return m_freqHyp; }
            internal set { m_freqHyp = value; }
        }
        /// <summary>
        /// Gets the value of the Reserved value
        /// </summary>
        public byte Reserved1 {
            get { return m_reserved1; }
            internal set {
                m_reserved1 = value;
            }
        }
        /// <summary>
        /// Gets the value of the Reserved value
        /// </summary>
        public byte Reserved2 {
            get { return m_reserved2; }
            internal set {
                m_reserved2 = value;
            }
        }
        /// <summary>
        /// Gets the value of the Reserved value
        /// </summary>
        public byte Reserved3 {
            get { return m_reserved3; }
            internal set {
                m_reserved3 = value;
            }
        }
        /// <summary>
        /// Gets the value of the Reserved value
        /// </summary>
        public byte Reserved4 {
            get { return m_reserved4; }
            internal set {
                m_reserved4 = value;
            }
        }
        /// <summary>
        /// Gets the value of the Reserved value
        /// </summary>
        public ushort Reserved5 {
            get { return m_reserved5; }
            internal set {
                m_reserved5 = value;
            }
        }
        /// <summary>
        /// Gets the value of the Reserved value
        /// </summary>
        public ushort Reserved6 {
            get { return m_reserved6; }
            internal set {
                m_reserved6 = value;
            }
        }
        /// <summary>
        /// Gets the value of the All Task value
        /// </summary>
        public IeNewAllTaskInListSearchExtended AllTask {
            get { return m_allTask; }
            internal set { m_allTask = value; }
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
      FreqHyp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      Reserved1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      Reserved2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      for (var tempLoop = 0; tempLoop < 1; ++tempLoop) {
        Reserved3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
      Reserved4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      Reserved5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      Reserved6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      var ieObject3 = new IeNewAllTaskInListSearchExtended();
      ieObject3.Decode(frame, cursor, context, 16760);
      AllTask = ieObject3;
        }
    }
    #endregion
}
