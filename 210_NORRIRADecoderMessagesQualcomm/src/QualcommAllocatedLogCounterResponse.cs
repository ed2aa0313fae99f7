using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Identiﬁer for modem to ask log-on-demand service (LOD) to send the note information for logging allocating counter
    /// and log on demand closing counter.  When the log buffer is empty, logging counter is the sum of logging 
    /// allocating counter and log on demand closing counter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageIdentification.Message(MessageIdentity.QualcommAllocatedLogCounterResponse)]
    [DisplayName("Allocated Log Counter Response"), Serializable]
    [MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
    [MessageIdentification.ParentMessage(new ushort[] { 18, 0x3A }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    public class QualcommAllocatedLogCounterResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        /// <summary>
        /// Gets a value indicating whether this use internal.
        /// </summary>
        /// <value>
        /// <c>true</c> if internal; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// True if this is an internal message, false if not.
        /// </remarks>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Creates a message based on the identity and frame.
        /// </summary>
        /// <param name="manager">The manager for the message hierarchy</param>
        /// <param name="data">Frame object</param>
        /// <param name="cursor">The data placement cursor.</param>
        /// <param name="context">Message identification context</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAllocatedLogCounterResponse));
        }

        /// <summary>
        /// Creates a message object based on the identity and frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">Frame object</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAllocatedLogCounterResponse(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommAllocatedLogCounterResponse class.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame for the message</param>
        protected QualcommAllocatedLogCounterResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the Count.
        /// </summary>
        /// <remarks>
        /// Count of log allocating and log on demand closing counters
        /// </remarks>
        public uint Count
        {
            get
            {
                return _count;
            }
            internal set
            {
                _count = value;
            }
        }
        private uint _count;

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The Data frame</param>
        /// <param name="cursor">The Data placement cursor</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Count = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
