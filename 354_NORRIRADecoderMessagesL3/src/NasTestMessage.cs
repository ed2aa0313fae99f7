/*
 * Identifies and decodes NAS test messages filed under key 15 of UmtsLayer3Message.
 * IdentifyMessage moves past one octet, reads the message type byte and looks for a subclass
 * registered under the key {0x0F, type}. If no subclass matches, it falls back to a plain
 * NasTestMessage. DecodeMessage then reads a 4-bit transaction identifier and the message type
 * byte.
 */
using System;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Represent the Nas test messages.
	/// </summary>
	[Serializable]
	[MessagePath("Layer 3 Messages;Test")]
	[Message(MessageIdentity.Unknown)]
	[Obfuscation(Feature="renaming", Exclude = true)]
	[ParentMessage(15, typeof(UmtsLayer3Message))]
	public class NasTestMessage : UmtsLayer3Message
	{
		#region Properties
		
		/// <summary>
		/// Gets the TransactionIdentifier.
		/// </summary>
		public byte TransactionIdentifier { get; private set; }
		
		/// <summary>
		/// Gets the MessageType.
		/// </summary>
		public byte MessageType { get; private set; }
		
		#endregion
		#region Class methods
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame data = frame as DataFrame;
			
			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}
			
			cursor.BitPosition += 8;
			
			byte index = DataBitConverter.ToByteBigEndian(data.Data, cursor);
			
			// The key matches the subclasses' ParentMessage attributes; for example, type 0x44
			// gives {0x0F, 0x44}, which selects ActivateRbTestMode.
			byte[] messageIndex = new byte[] { 0x0F, index };
			
			Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NasTestMessage), context, messageIndex);
			if (message == null)
			{
				// Unregistered type values still yield a generic test message instead of null.
				message = DecodedMessage.InternalCreateMessage(manager, data, typeof(NasTestMessage));
			}
			
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NasTestMessage(identity, frame);
		}
		
		/// <see cref="DecodedMessage.DecodeMessage(DataFrame, Cursor, DecoderContext)"/>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			// Only 4 bits are read, so the cast to byte always holds a value from 0 to 15.
			TransactionIdentifier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			cursor.BitPosition += 4;
			MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
		
		#endregion
		#region Constructors
		
		protected NasTestMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
		
		#endregion
	}
}
