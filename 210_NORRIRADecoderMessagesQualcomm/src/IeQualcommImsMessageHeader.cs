using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQualcommImsMessageHeader
	{
		private byte version;

		private RtpMessageDirection messageDirection;

		private byte sdpPresence;

		private byte sipCallIdLength;

		private ushort sipMessageLength;

		private ushort sipMessageLoggedBytes;

		private NORRIRA.Decoder.Messages.Qualcomm.MessageIdentifier messageId;

		private ImsResponseCode responseCode;

		private uint cmCallId;

		private IeAsciiString_8bit sipCallId;

		public byte Version
		{
			get
			{
				return this.version;
			}
			internal set
			{
				this.version = value;
			}
		}

		public RtpMessageDirection MessageDirection
		{
			get
			{
				return this.messageDirection;
			}
			internal set
			{
				this.messageDirection = value;
			}
		}

		public byte SdpPresence
		{
			get
			{
				return this.sdpPresence;
			}
			internal set
			{
				this.sdpPresence = value;
			}
		}

		public byte SipCallIdLength
		{
			get
			{
				return this.sipCallIdLength;
			}
			internal set
			{
				this.sipCallIdLength = value;
			}
		}

		public ushort SipMessageLength
		{
			get
			{
				return this.sipMessageLength;
			}
			internal set
			{
				this.sipMessageLength = value;
			}
		}

		public ushort SipMessageLoggedBytes
		{
			get
			{
				return this.sipMessageLoggedBytes;
			}
			internal set
			{
				this.sipMessageLoggedBytes = value;
			}
		}

		public NORRIRA.Decoder.Messages.Qualcomm.MessageIdentifier MessageId
		{
			get
			{
				return this.messageId;
			}
			internal set
			{
				this.messageId = value;
			}
		}

		public ImsResponseCode ResponseCode
		{
			get
			{
				return this.responseCode;
			}
			internal set
			{
				this.responseCode = value;
			}
		}

		public uint CmCallId
		{
			get
			{
				return this.cmCallId;
			}
			internal set
			{
				this.cmCallId = value;
			}
		}

		public IeAsciiString_8bit SipCallId
		{
			get
			{
				return this.sipCallId;
			}
			internal set
			{
				this.sipCallId = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Version < 1 || this.Version > 1)
			{
				context.AddRangeFaultWarning("Invalid Version value", this.Version, "This version value is invalid for the current layout of the message.  This warning represents incorrect decoder functionality.  Version must be a value greater than or equal to 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.MessageDirection = (RtpMessageDirection)num;
			this.SdpPresence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SipCallIdLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.SipCallIdLength > 155)
			{
				context.AddRangeFaultWarning("Call Id length", this.SipCallIdLength, "The Call id may are not be valid", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.SipMessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.SipMessageLength > 2000)
			{
				context.AddRangeFaultWarning("Message length", this.SipMessageLength, "A message of the length specified is probably too long", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			this.SipMessageLoggedBytes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int messageIdValue = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.MessageId = (NORRIRA.Decoder.Messages.Qualcomm.MessageIdentifier)messageIdValue;
			int responseCodeValue = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.ResponseCode = (ImsResponseCode)responseCodeValue;
			this.CmCallId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeAsciiString_8bit callId = new IeAsciiString_8bit();
			callId.Decode(frame, cursor, context, (ushort)this.SipCallIdLength);
			this.SipCallId = callId;
		}
	}
}
