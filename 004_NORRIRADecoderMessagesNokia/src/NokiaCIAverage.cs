/*
 * Decodes a message whose body, for protocol version 34 or later, begins with 64 fixed-size pairs
 * of a signed and an unsigned 16-bit big-endian value. In every version it then holds one signed
 * 16-bit big-endian value, followed by 16 skipped bits. DecodeMessage lets the base class read
 * first, then builds each pair through CiInformationElement.Decode on the shared cursor, so every
 * read continues where the previous one stopped.
 */
using System;
using NORRIRA.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.NokiaCIAverage), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new byte[]
	{
		1,
		0,
		0
	}, typeof(NokiaV3Message)), System.ComponentModel.DisplayName("C/I Average"), GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCIAverage : NokiaV3Message
	{
		[Serializable(), GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class CiInformationElement
		{
			private short m_CarrierToInterference;

			private ushort m_Freq;

			public short CarrierToInterference
			{
				get
				{
					return m_CarrierToInterference;
				}
				internal set
				{
					m_CarrierToInterference = value;
				}
			}

			public ushort Freq
			{
				get
				{
					return m_Freq;
				}
				internal set
				{
					m_Freq = value;
				}
			}

			/// <summary>
			/// Reads CarrierToInterference and then Freq, 32 bits in all, so 64 elements consume
			/// 256 bytes; the bytes 0xFF 0xFE decode as a CarrierToInterference of -2.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				CarrierToInterference = NORRIRA.DataModel.DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
				Freq = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}

		// Stays null when ProtocolVersion is below 34, because the list is only built inside that
		// branch.
		private ReadOnlyCollection<CiInformationElement> m_OptionalCiInformation;

		private short m_C_slash_I;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCIAverage));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new NokiaCIAverage(identity, data);
		}

		protected NokiaCIAverage(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
		{
		}

		public ReadOnlyCollection<CiInformationElement> OptionalCiInformation
		{
			get
			{
				return m_OptionalCiInformation;
			}
			internal set
			{
				m_OptionalCiInformation = value;
			}
		}

		public short C_slash_I
		{
			get
			{
				return m_C_slash_I;
			}
			internal set
			{
				m_C_slash_I = value;
			}
		}

		// The base decode runs first, so the fields here are read from where it leaves the cursor.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The element count is fixed at 64 rather than read from the frame.
			if (ProtocolVersion >= 34)
			{
				List<CiInformationElement> list = new List<CiInformationElement>(64);
				for (int i = 0; i < 64; i++)
				{
					CiInformationElement item = new CiInformationElement();
					item.Decode(frame, cursor, context);
					list.Add(item);
				}
				OptionalCiInformation = new ReadOnlyCollection<CiInformationElement>(list);
			}
			C_slash_I = NORRIRA.DataModel.DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
			// Advances the cursor a further 16 bits past C_slash_I without storing them.
			cursor.Move(16);
		}
	}
}
