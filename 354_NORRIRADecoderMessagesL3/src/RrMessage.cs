/*
 * Identifies and decodes radio resource Layer 3 messages. IdentifyMessage reads two octets and,
 * when the first octet's low nibble is 6, looks up a subtype by a byte key, then by a key extended
 * with the direction, then with the logical channel. If every lookup fails, it falls back to a
 * plain RrMessage. DecodeMessage then reads the skip indicator and message type for whichever type
 * was created.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(6, typeof(UmtsLayer3Message))]
	[MessagePath("Layer 3 Messages;RR")]
	[Message(Messages.Layer3.RR_MessageType)]
	[Serializable]
	public class RrMessage : UmtsLayer3Message
	{
		
		public byte SkipIndicator
		{
			get;
			private set;
		}
		
		public byte MessageType
		{
			get;
			private set;
		}
		
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.Rr;
			}
		}
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			var data = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(data.Length, false);
			}
			byte firstOctet = (byte)DataBitConverter.ToByteBigEndian(data.Data, cursor);
			// The high nibble stays in place rather than being shifted down. First octet 0x06
			// gives protocolDiscrim 0x00 and messageType 6.
			byte protocolDiscrim = (byte)(firstOctet & 0xF0);
			byte messageType = (byte)(firstOctet & 0x0F);
			byte message;
			// The whole second octet goes into the key. For example, 0x29 yields {6, 0x00, 0x29},
			// which matches the ParentMessage bytes on AssignmentComplete.
			byte skipIndicator = (byte)DataBitConverter.ToByteBigEndian(data.Data, cursor);
			
			// Any other low nibble skips every subtype lookup.
			if (messageType != 6)
			{
				return InternalCreateMessage(manager, data, typeof(RrMessage));
			}
			var lookupDic = new byte[]{ 6, protocolDiscrim, skipIndicator };
			Message decodedMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(RrMessage), context, lookupDic);
			
			if (decodedMessage == null)
			{
				// The second attempt adds the direction byte as a fourth key octet.
				message = (byte)context.Direction;
				var lookupDicDir = new byte[]{ 6, protocolDiscrim, skipIndicator, message };
				decodedMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(DirectionDependentRrMessage), context, lookupDicDir);
			}
			
			if (decodedMessage == null)
			{
				Layer3IdentificationContext l3IdCtxt = context as Layer3IdentificationContext;
				// The channel-based lookup runs only when the context is a
				// Layer3IdentificationContext.
				if (l3IdCtxt != null)
				{
					message = (byte)l3IdCtxt.LogicalChannel;
					var lookupDicDir = new byte[]{ 6, protocolDiscrim, skipIndicator, message };
					decodedMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(ChannelDependentRrMessage), context, lookupDicDir);
				}
			}
			
			if (decodedMessage == null)
			{
				decodedMessage = InternalCreateMessage(manager, data, typeof(RrMessage));
			}
			
			return decodedMessage;
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new RrMessage(identity, frame);
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.SkipIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			// Moves the cursor 4 bits before the message type octet is read.
			cursor.BitPosition += 4;
			this.MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
		
		protected RrMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
	}
}
