namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Remoting.Messaging;
    using System.Workflow.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// LTE MAC State
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("LTE MAC State")]
    [MessageIdentification.MessageAttribute(MessageIdentity._44080)]
    [MessageIdentification.ParentMessageAttribute(46128, typeof(LGLogMessage))]
    public class LGLteMacState : LGLogMessage
    {
        #region Member Variables
        private MacDlState _macDlState;

        private DorbeTraState _dorbeTraState;

        #endregion
        #region Private Static Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteMacState));
        }

        #endregion

        #region Construction
        /// <summary>
        /// Creates a new instance of the message
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame data containing the message</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteMacState(identity, data);
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame data containing the message</param>
        protected LGLteMacState(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region Public Properties
        public MacDlState MacDlState
        {
            get { return this._macDlState; }
            internal set { this._macDlState = value; }
        }
        public DorbeTraState DorbeTraState
        {
            get { return this._dorbeTraState; }
            internal set { this._dorbeTraState = value; }
        }
        #endregion

        #region Public Members
        #region DecodeMessage
        /// <summary>
        /// Decodes the specified message
        /// </summary>
        /// <param name="frame">The frame containing the message data</param>
        /// <param name="cursor">The current position</param>
        /// <param name="context">The decoder context</param>
        [DebuggerStepThrough]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MacDlState = (MacDlState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.DorbeTraState = (DorbeTraState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        }

        #endregion
        #endregion
    }
}
