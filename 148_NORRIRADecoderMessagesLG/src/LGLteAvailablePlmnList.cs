namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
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
    /// LTE Available PLMN List
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("LTE Available PLMN List")]
    [MessageIdentification.MessageAttribute(MessageIdentity._44115)]
    [MessageIdentification.ParentMessageAttribute(46163, typeof(LGLogMessage))]
    public class LGLteAvailablePlmnList : LGLogMessage
    {
        #region Member Variables
        private byte _numberOfPlmnInList;

        private IePlmnList _plmnList;

        #endregion
        #region Private Static Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteAvailablePlmnList));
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
            return new LGLteAvailablePlmnList(identity, data);
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame data containing the message</param>
        protected LGLteAvailablePlmnList(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region Public Properties
        public byte NumberOfPlmnInList
        {
            get { return this._numberOfPlmnInList; }
            internal set { this._numberOfPlmnInList = value; }
        }
        public IePlmnList PlmnList
        {
            get { return this._plmnList; }
            internal set { this._plmnList = value; }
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
            this.NumberOfPlmnInList = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumberOfPlmnInList > 10)
            {
                context.AddRangeFaultWarning("NumberOfPlmnInList", this.NumberOfPlmnInList, "10",
                                             cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.Move(24);
            var PlmnList = new IePlmnList();
            PlmnList.Decode(frame, cursor, context, this.NumberOfPlmnInList);
            this.PlmnList = PlmnList;
        }

        #endregion
        #endregion
    }
}
