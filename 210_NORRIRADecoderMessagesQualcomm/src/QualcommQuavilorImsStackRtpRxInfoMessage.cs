using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Text;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

/*******************************************************************************
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * **********************************************************************
 *
 * File Name: ImsStackRtpRxInfoMessage.cs
 *
 * Purpose  : Message decoder for Qualcomm/Quavilor/IMSStack/RTP/RxInfo
 * 
 * **********************************************************************
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 * ***** DO NOT MODIFY ****** THIS FILE IS AUTO-GENERATED ******* DO NOT MODIFY
 ******************************************************************************/

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Attached beneath QualcommQuavilorImsStackMessage under the key 1.
	/// </summary>
	[Message(MessageIdentity.QualcommQuavilorImsStackRtpRxInfo), MessagePath("Mode Reports;Qualcomm;IMS"), DisplayName("IMS Stack RTP RX Info Message"), ParentMessage(1, typeof (QualcommQuavilorImsStackMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommQuavilorImsStackRtpRxInfoMessage : QualcommQuavilorImsStackMessage
	{
		// Fields
		private ReadOnlyCollection<byte> m_payload;
		private byte m_payloadType;
		private ushort m_codecRate;
		private ushort m_rtpSequenceNumber;
		private ushort m_payloadLength;
		private uint m_ssrc;
		private ulong m_receiveTimestamp;
		private uint m_rtpTimestamp;
		private byte m_numberOfFrames;
		private byte m_ajbQPending;

		// Methods
		protected QualcommQuavilorImsStackRtpRxInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}

		/// <summary>
		/// No bytes are inspected here. Every frame routed to this point becomes this message type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQuavilorImsStackRtpRxInfoMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new QualcommQuavilorImsStackRtpRxInfoMessage(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode must run first so the shared cursor sits past the parent's fields
			// before PayloadType is read.
			base.DecodeMessage(frame, cursor, context);
			// The fields take 1+2+2+2+4+8+4+1+1 = 25 bytes in this fixed order. Reordering any of
			// these reads shifts every field after it.
			this.PayloadType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Multi-byte fields are little-endian. The single-byte fields use the big-endian
			// reader, which gives the same value for one byte.
			this.CodecRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.RtpSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.PayloadLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Ssrc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.ReceiveTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			this.RtpTimestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumberOfFrames = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.AjbQPending = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A fixed 16-unit span is skipped without being decoded or exposed, so the payload
			// starts right after it.
			cursor.Move(16);
			// The payload takes everything left in the frame. It is bounded by the end of the
			// data, not by PayloadLength.
			List<byte> payloadList = new List<byte>();
			while (cursor.BitsLeft > 0)
			{
				payloadList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			// The bytes are wrapped read-only so callers cannot change the decoded payload.
			this.Payload = new ReadOnlyCollection<byte>(payloadList);
		}


		// Properties
		public byte PayloadType
		{
			get
			{
				
				return this.m_payloadType;
			}
			internal set
			{
				
				this.m_payloadType = value;
			}
		}

		public ushort CodecRate
		{
			get
			{
				
				return this.m_codecRate;
			}
			internal set
			{
				this.m_codecRate = value;
			}
		}

		public ushort RtpSequenceNumber
		{
			get
			{
				
				return this.m_rtpSequenceNumber;
			}
			internal set
			{
				this.m_rtpSequenceNumber = value;
			}
		}

		public ushort PayloadLength
		{
			get
			{
				
				return this.m_payloadLength;
			}
			internal set
			{
				this.m_payloadLength = value;
			}
		}

		public uint Ssrc
		{
			get
			{
				
				return this.m_ssrc;
			}
			internal set
			{
				this.m_ssrc = value;
			}
		}

		public ulong ReceiveTimestamp
		{
			get
			{
				
				return this.m_receiveTimestamp;
			}
			internal set
			{
				
				this.m_receiveTimestamp = value;
			}
		}

		public uint RtpTimestamp
		{
			get
			{
				
				return this.m_rtpTimestamp;
			}
			internal set
			{
				
				this.m_rtpTimestamp = value;
			}
		}

		public byte NumberOfFrames
		{
			get
			{
				
				return this.m_numberOfFrames;
			}
			internal set
			{
				this.m_numberOfFrames = value;
			}
		}

		public byte AjbQPending
		{
			get
			{
				
				return this.m_ajbQPending;
			}
			internal set
			{
				
				this.m_ajbQPending = value;
			}
		}

		public ReadOnlyCollection<byte> Payload
		{
			get
			{
				// An empty collection is created on first read, so Payload is never null, even
				// before decoding or when no bytes remained.
				if (((this.m_payload == null)))
				{
					this.m_payload = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_payload;
			}
			internal set
			{
				
				this.m_payload = value;
			}
		}
	}

}
