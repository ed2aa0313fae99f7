/*
 * Decodes the payload of a failed PTT make-call response. After the base header, DecodeMessage
 * reads from one shared cursor an error code, a sub-cause mapped to the PttFailureReason enum and
 * a reason length. Only when that length is nonzero does it then read a null-terminated reason
 * string. Fields left unread keep their defaults, so OptionalReason is null when no reason is
 * present.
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
	[MessageAttribute(MessageIdentity.PttMakeCallResponseFailure)]
	[System.ComponentModel.DisplayName("PTT Make Call Response Failure")]
	[ParentMessageAttribute(new byte[]{0x10, 0x03}, typeof(OnDevicePttMessage))]
	public class OnDevicePttMakeCallResponseFailure : OnDevicePttMessage
	{
		// These backing fields are assigned only by DecodeMessage.
		private uint xz;
		private PttFailureReason ya;
		private ushort yb;
		private IeAsciiString_NullTerminated yc;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttMakeCallResponseFailure));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttMakeCallResponseFailure(identity, data);
		}
		
		protected OnDevicePttMakeCallResponseFailure(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public uint ErrorCode
		{
			get
			{
				return this.xz;
			}
			internal set
			{
				this.xz = value;
			}
		}
		
		public PttFailureReason SubCause
		{
			get
			{
				return this.ya;
			}
			internal set
			{
				this.ya = value;
			}
		}
		
		public ushort ReasonLength
		{
			get
			{
				return this.yb;
			}
			internal set
			{
				this.yb = value;
			}
		}
		
		public IeAsciiString_NullTerminated OptionalReason
		{
			get
			{
				return this.yc;
			}
			internal set
			{
				this.yc = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The error code is a plain little-endian unsigned value and is stored without mapping
			// to any enum.
			this.ErrorCode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Unlike the alert and group-call event ids, the sub-cause is read little-endian with
			// an extra argument of 16. It is then cast through int, so codes with no
			// PttFailureReason name are kept as raw enum values.
			int tempSubCause = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.SubCause = (PttFailureReason)tempSubCause;
			this.ReasonLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// A zero ReasonLength skips the string and ends decoding. Otherwise the reason decodes
			// itself from the cursor, and its Decode is not given ReasonLength.
			if (ReasonLength > 0){
				IeAsciiString_NullTerminated theOptionalReason = new IeAsciiString_NullTerminated();
				theOptionalReason.Decode(frame, cursor, context);
				this.OptionalReason = theOptionalReason;
			}
			
		}
	}
}
