using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [ParentMessage(238, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpGsmPtcchUlMessage)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    public class TvpGsmPtcchUlMessage : TvpMessage
    {
        /// <summary>
        /// Identify messsage from frame
        /// </summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Frame</param>
        /// <param name="originalContext">MessageIdentificationContext</param>
        /// <returns>Message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TvpGsmPtcchUlMessage, frame));
            Message message = null;
            context.PayloadStart = cursor.BitPosition;
            context.Direction = MessageDirection.Uplink;
            message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(TvpPtcchUl));

            return message;
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="frame">frame for timing values</param>
        /// <returns>Message implementing the correct structure</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
			return new TvpGsmPtcchUlMessage(identity, frame);
        }

        /// <summary>
        /// Helper method for Decoding Data
        /// </summary>
        /// <param name="frame">The frame representing the data</param>
        /// <param name="cursor">The cursor for the specific data</param>
        /// <param name="context">Information about data's protocol</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
		protected TvpGsmPtcchUlMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{  }
    }
}
