using System;
using System.Text;
using System.ComponentModel;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// This class is a generated class for Message "Quavilor.EDGETHRPTSTAT"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [ParentMessage(new byte[] { 3, 13 }, typeof(QuavilorMessage))]
    [Message(MessageIdentity.Quavilor_EDGETHRPTSTAT)]
    [DisplayName("EDGE Throughput Statistic Info Message")]
    public class QuavilorEdgeThroughputStatisticInfoMessage: QuavilorMessage
    {
        /// <summary>
        /// Identify the message and create its instance.
        /// </summary>
        /// <param name="manager">The message hierarchy manager</param>
        /// <param name="cursor">The message data cursor</param>
        /// <param name="data">The message data frame</param>
        /// <param name="context">The parsing context</param>
        /// <returns>The created message</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeThroughputStatisticInfoMessage));
        }
        /// <summary>
        /// Create Message by a known known message identity
        /// </summary>
        /// <param name="identity">The specified message identity</param>
        /// <param name="data">The parent data frame containing the shared data</param>
        /// <returns>Message instance</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorEdgeThroughputStatisticInfoMessage(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="QuavilorEdgeThroughputStatisticInfoMessage"/> class from the specified frame.
        /// </summary>
        /// <param name="identity">the MessageIdentity of this Message</param>
        /// <param name="data">the byte frame to use</param>
        protected QuavilorEdgeThroughputStatisticInfoMessage(MessageIdentity identity, Frame data): base(identity, data)
        {
        }
        /// <summary>
        /// Decode the available fields (but not subframe fields) from the current cursor.
        /// </summary>
        /// <param name="frame">the byte frame to decode from, usually it has also been passed to constructor as first parameter</param>
        /// <param name="context">context shared in decoding process</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext  context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
