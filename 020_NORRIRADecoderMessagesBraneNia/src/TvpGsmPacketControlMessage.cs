/*
 * Identifies and decodes a Tvp GSM packet control message whose direction comes from the decoded
 * Tvp NAS L3 header. IdentifyMessage first decodes that header. A direction of 0 leads to an
 * uplink MAC header and a GPRS RLC/MAC uplink message; any other value leads to a downlink MAC
 * header and a downlink message. In both branches the payload starts after the MAC header, and
 * CheckLayer3Operation receives the result together with the header. DecodeMessage later reads the
 * header into Header and then the matching MAC header into MacHeaderUL or MacHeaderDL.
 */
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
    [ParentMessage(199, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpGsmPacketControlMessage)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    public class TvpGsmPacketControlMessage : TvpMessage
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
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            Message message = null;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TvpGsmPacketControlMessage, frame));
            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(data, cursor, decoderContext);
            // Only 0 counts as uplink here, and every other value takes the downlink branch. For
            // example, a direction of 1 reads an IeMacHeaderDL and sets Direction to Downlink.
            if (header.direction == 0)
            {
                IeMacHeaderUL dataComponent4 = new IeMacHeaderUL();
                dataComponent4.Decode(data, cursor, decoderContext);
                // PayloadStart is set after the MAC header decode, so the Layer 3 lookup starts at
                // the first bit past the MAC header.
                context.PayloadStart = cursor.BitPosition;
                context.Direction = MessageDirection.Uplink;
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof (GprsRlcMacUplinkMessage));
                // The message is returned after this call without being reassigned, the same as in
                // the downlink branch.
                TvpBaseMessage.CheckLayer3Operation(message, header);
            }
            else
            {
                // The downlink branch has the same order as the uplink one: MAC header first, then
                // PayloadStart, then Direction, then the Layer 3 lookup.
                IeMacHeaderDL dataComponent5 = new IeMacHeaderDL();
                dataComponent5.Decode(data, cursor, decoderContext);
                context.PayloadStart = cursor.BitPosition;
                context.Direction = MessageDirection.Downlink;
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(GprsRlcMacDownlinkMessage));
                TvpBaseMessage.CheckLayer3Operation(message, header);
            }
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
			return new TvpGsmPacketControlMessage(identity, frame);
        }

        /// <summary>
        /// Helper method for Decoding Data
        /// </summary>
        /// <param name="frame">The frame representing the data</param>
        /// <param name="cursor">The cursor for the specific data</param>
        /// <param name="context">Information about data's protocol</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first, then the Tvp header is read from where it leaves the
            // cursor, and the MAC header comes directly after the header.
            base.DecodeMessage(frame, cursor, context);

            IeTvpNasL3Header dataComponent = new IeTvpNasL3Header();
            dataComponent.Decode(frame, cursor, context);
            Header = dataComponent;

            // The header's direction field decides which MAC header follows, and it is the same
            // field IdentifyMessage branches on.
            byte streamID = Header.direction;

            // This checks 0 and 1 explicitly, unlike IdentifyMessage. For any other value neither
            // MAC header is read and both MAC header properties stay null.
            if (streamID == 0)
            {
                IeMacHeaderUL dataComponent1 = new IeMacHeaderUL();
                dataComponent1.Decode(frame, cursor, context);
                MacHeaderUL = dataComponent1;
            }
            else if (streamID == 1)
            {
                IeMacHeaderDL dataComponent2 = new IeMacHeaderDL();
                dataComponent2.Decode(frame, cursor, context);
                MacHeaderDL = dataComponent2;
            }
        }
		protected TvpGsmPacketControlMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{  }
		public IeTvpNasL3Header Header
		{ private set; get; }

		/// <summary>
		/// At most one of MacHeaderUL and MacHeaderDL is set, depending on Header.direction; both
		/// are null before DecodeMessage runs.
		/// </summary>
		public IeMacHeaderUL MacHeaderUL
		{ private set; get; }

		public IeMacHeaderDL MacHeaderDL
		{ private set; get; }
    }
}
