/*
 * Decodes the PTT alert state report payload that follows the on-device PTT header, which the base
 * class reads. The ParentMessage attribute registers the class beneath OnDevicePttMessage under
 * the two-byte key shown. The framework reaches the class through IdentifyMessage or
 * CreateMessage. DecodeMessage then reads, from one shared cursor and in wire order, the event id,
 * the item id, an optional reason, an optional address and the alert index, storing each through
 * the internal setters.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
 
	[System.Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.PttAlertStateReport)]
	[System.ComponentModel.DisplayName("PTT Alert State Report")]
	[ParentMessageAttribute(new byte[]{0x12, 0x04}, typeof(OnDevicePttMessage))]
	public class OnDevicePttAlertStateReport : OnDevicePttMessage
	{
		// These backing fields keep their defaults (zero or null) until DecodeMessage assigns
		// them.
		private PttAlertEventType xn;
		private long xo;
		private ushort xp;
		private IeAsciiString_NullTerminated xq;
		private ushort xr;
		private IeAsciiString_NullTerminated xs;
		private byte xt;
		
		// Ignores the cursor and context and asks the framework to build an instance of this exact
		// type; 'static new' hides the parent's static method with the same signature.
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttAlertStateReport));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttAlertStateReport(identity, data);
		}
		
		protected OnDevicePttAlertStateReport(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public PttAlertEventType EventId
		{
			get
			{
				return this.xn;
			}
			internal set
			{
				this.xn = value;
			}
		}
		
		public long ItemId
		{
			get
			{
				return this.xo;
			}
			internal set
			{
				this.xo = value;
			}
		}
		
		public ushort ReasonLength
		{
			get
			{
				return this.xp;
			}
			internal set
			{
				this.xp = value;
			}
		}
		
		public IeAsciiString_NullTerminated OptionalReason
		{
			get
			{
				return this.xq;
			}
			internal set
			{
				this.xq = value;
			}
		}
		
		public ushort AddressLength
		{
			get
			{
				return this.xr;
			}
			internal set
			{
				this.xr = value;
			}
		}
		
		public IeAsciiString_NullTerminated OptionalAddress
		{
			get
			{
				return this.xs;
			}
			internal set
			{
				this.xs = value;
			}
		}
		
		public byte AlertIndex
		{
			get
			{
				return this.xt;
			}
			internal set
			{
				this.xt = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base header must be consumed first so that the cursor sits at the start of this
			// message's own fields.
			base.DecodeMessage(frame, cursor, context);
			// The event id is the only field here read big-endian, with an extra argument of 8.
			// The unsigned result is cast through int into the enum, so codes without a name are
			// kept as raw enum values rather than rejected.
			int tempEventId = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.EventId = (PttAlertEventType)tempEventId;
			this.ItemId = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
			// The length only serves as a presence test. When it is 0, OptionalReason stays null;
			// otherwise the string decodes itself from the cursor and is not given this length.
			this.ReasonLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (ReasonLength > 0){
				IeAsciiString_NullTerminated theOptionalReason = new IeAsciiString_NullTerminated();
				theOptionalReason.Decode(frame, cursor, context);
				this.OptionalReason = theOptionalReason;
			}
			
			// The address uses the same pattern and must come after the reason because both
			// advance the same cursor.
			this.AddressLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (AddressLength > 0){
				IeAsciiString_NullTerminated theOptionalAddress = new IeAsciiString_NullTerminated();
				theOptionalAddress.Decode(frame, cursor, context);
				this.OptionalAddress = theOptionalAddress;
			}
			
			// The single-byte alert index ends the payload.
			this.AlertIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
