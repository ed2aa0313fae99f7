using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Ftch3BitMiniResourceAllocationMiniMessage class.
    /// </summary>
    [global::System.Serializable, Message(MessageIdentity.FtchResourceAllocationMiniMessage), ParentMessage(0, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3Ftch3BitMiniMessage)), DisplayName(@"Resource Allocation Mini Message"), GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class Ftch3BitMiniResourceAllocationMiniMessage : NORRIRA.Decoder.Messages.Cdma.Layer3Ftch3BitMiniMessage
    {

        #region Classifications
        private IeResourceAllocation aiw;
        /// <summary>
        /// ResourceAllocation property.
        /// </summary>
        public IeResourceAllocation ResourceAllocation
        {
            get
            {
                return aiw;
            }
            internal set
            {
                aiw = value;
            }
        }
        #endregion
        #region Message identification and creation
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data frame.</param>
        /// <param name="context">The message identification context</param>
        /// <returns>The message object, or null if the message is not identified.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Ftch3BitMiniResourceAllocationMiniMessage));
        }
        /// <summary>
        /// Creates the message. Used internally by the framework.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        /// <returns>The message object.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Ftch3BitMiniResourceAllocationMiniMessage(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Ftch3BitMiniResourceAllocationMiniMessage" /> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected Ftch3BitMiniResourceAllocationMiniMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message. Used internally by the framework.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var aiw_ = new IeResourceAllocation();
            aiw_.Decode(frame, cursor, context);
            ResourceAllocation = (aiw_);
        }
        #endregion
    }
}
