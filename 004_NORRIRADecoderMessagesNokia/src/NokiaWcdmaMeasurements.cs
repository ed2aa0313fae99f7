/*
 * Decodes a measurement message whose field layout depends on ProtocolVersion. After the base
 * decode, a DlUarfcn element is decoded with the version passed in. Then one 16-bit value is read
 * into one of two nullable properties: big-endian into OptionalPscVersion34OrLater for version 34
 * or later, or little-endian into OptionalPscBeforeVersion34 otherwise, so the other stays null.
 * Three single bytes follow, with one byte skipped before ECNO, and a range warning is recorded on
 * the decoder context when the 16-bit value exceeds 511.
 */
using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.NokiaWCDMAMeasurements), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new byte[]
	{
		2,
		15,
		3
	}, typeof(NokiaV3Message)), System.ComponentModel.DisplayName("WCDMA Measurements"), GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class NokiaWcdmaMeasurements : NokiaV3Message
	{
		private IeValue16BitLittleEndianBeforeVersion34 m_DlUarfcn;

		// Set only when ProtocolVersion is below 34; null otherwise.
		private ushort? m_OptionalPscBeforeVersion34;

		// Set only when ProtocolVersion is 34 or later; null otherwise.
		private ushort? m_OptionalPscVersion34OrLater;

		private byte m_UARFCN_RSSI;

		private byte m_RSCP;

		private byte m_ECNO;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaMeasurements));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new NokiaWcdmaMeasurements(identity, data);
		}

		protected NokiaWcdmaMeasurements(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
		{
		}

		public IeValue16BitLittleEndianBeforeVersion34 DlUarfcn
		{
			get
			{
				return m_DlUarfcn;
			}
			internal set
			{
				m_DlUarfcn = value;
			}
		}

		public ushort? OptionalPscBeforeVersion34
		{
			get
			{
				return m_OptionalPscBeforeVersion34;
			}
			internal set
			{
				m_OptionalPscBeforeVersion34 = value;
			}
		}

		public ushort? OptionalPscVersion34OrLater
		{
			get
			{
				return m_OptionalPscVersion34OrLater;
			}
			internal set
			{
				m_OptionalPscVersion34OrLater = value;
			}
		}

		public byte UARFCN_RSSI
		{
			get
			{
				return m_UARFCN_RSSI;
			}
			internal set
			{
				m_UARFCN_RSSI = value;
			}
		}

		public byte RSCP
		{
			get
			{
				return m_RSCP;
			}
			internal set
			{
				m_RSCP = value;
			}
		}

		public byte ECNO
		{
			get
			{
				return m_ECNO;
			}
			internal set
			{
				m_ECNO = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeValue16BitLittleEndianBeforeVersion34 value = new IeValue16BitLittleEndianBeforeVersion34();
			// Receives ProtocolVersion so its decode can take the version into account; it reads
			// from the same cursor before the 16-bit value below.
			value.Decode(frame, cursor, context, ProtocolVersion);
			DlUarfcn = value;
			if (ProtocolVersion >= 34)
			{
				OptionalPscVersion34OrLater = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				// The warning spans the 16 bits just read, from BitPosition minus 16 to
				// BitPosition minus 1.
				if (OptionalPscVersion34OrLater > 511)
				{
					context.AddRangeFaultWarning("Fault in the message WCDMA Measurements: ", OptionalPscVersion34OrLater, " is outside the allowed range (0;511) Do not use this parameter! -> Discarding remaining message content", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
			}
			else
			{
				// Little-endian here: the bytes 0x01 0x02 give 513, which is above 511 and adds
				// the warning, while the same bytes read big-endian in the other branch give 258.
				OptionalPscBeforeVersion34 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (OptionalPscBeforeVersion34 > 511)
				{
					context.AddRangeFaultWarning("Fault in the message WCDMA Measurements: ", OptionalPscBeforeVersion34, " is outside the allowed range (0;511) Do not use this parameter! -> Discarding remaining message content", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
			}
			UARFCN_RSSI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RSCP = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Skips one byte between RSCP and ECNO without storing it.
			cursor.Move(8);
			ECNO = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
