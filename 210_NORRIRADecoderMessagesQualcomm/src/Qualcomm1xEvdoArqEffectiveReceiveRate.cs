using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(4198, typeof(QualcommCdmaLogrecordMessage))]
	[DisplayName("EV-DO ARQ Effective Receive Rate")]
	[Message(MessageIdentity.EDARQEFFRECEIVEDRATE)]
	public class Qualcomm1xEvdoArqEffectiveReceiveRate : QualcommCdmaLogrecordMessage
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<PhysicalPacketsElement> m_physicalPackets;
		private byte m_numPackets;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoArqEffectiveReceiveRate));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoArqEffectiveReceiveRate(identity, data);
		}

		/// <summary>
		/// Internal Constructor.
		/// <para>
		/// Used only by the generated code to create an instance of this class from an identification request.
		/// This constructor should not be invoked directly from customer code.
		/// </para>
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <remarks>
		/// You should never have to use this method, because instances of these types are created through the <see cref="MessageService"/>
		///  and returned indirectly to the decoder plug in.
		///  Use this type to get strongly typed acess to all the information in the decoded message.
		/// </remarks>
		protected Qualcomm1xEvdoArqEffectiveReceiveRate(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte NumPackets
		{
			get
			{
				return this.m_numPackets;
			}
			internal set
			{
				this.m_numPackets = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<PhysicalPacketsElement> PhysicalPackets
		{
			get
			{
				if (m_physicalPackets == null)
					m_physicalPackets = new System.Collections.ObjectModel.ReadOnlyCollection<PhysicalPacketsElement>(new System.Collections.Generic.List<PhysicalPacketsElement>());
				return m_physicalPackets;
			}
			internal set
			{
				m_physicalPackets = value;
			}
		}

		protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumPackets = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<PhysicalPacketsElement> physicalPackets = new List<PhysicalPacketsElement>((NumPackets > 256) ? 256 : NumPackets);
			PhysicalPacketsElement element;
			for (int physicalPacketsI = 0; physicalPacketsI < 256 && physicalPacketsI < NumPackets; physicalPacketsI++)
			{
				element = new PhysicalPacketsElement();
				element.Decode(frame, cursor, context);
				physicalPackets.Add(element);
			}
			PhysicalPackets = new System.Collections.ObjectModel.ReadOnlyCollection<PhysicalPacketsElement>(physicalPackets);
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class PhysicalPacketsElement
		{
			private byte m_decPktSlots;
			private byte m_decPktRate;
			private byte m_crcCheck;
			private ushort m_hstr;

			public byte DecPktSlots
			{
				get
				{
					return this.m_decPktSlots;
				}
				internal set
				{
					this.m_decPktSlots = value;
				}
			}

			public byte DecPktRate
			{
				get
				{
					return this.m_decPktRate;
				}
				internal set
				{
					this.m_decPktRate = value;
				}
			}

			public byte CrcCheck
			{
				get
				{
					return this.m_crcCheck;
				}
				internal set
				{
					this.m_crcCheck = value;
				}
			}

			public ushort HSTR
			{
				get
				{
					return this.m_hstr;
				}
				internal set
				{
					this.m_hstr = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				DecPktSlots = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				DecPktRate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				ulong tempLong = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] tempData = new byte[2];
				tempData[0] = (byte)((tempLong >> 8) & 0xFF);
				tempData[1] = (byte)(tempLong & 0xFF);
				Cursor crcCursor = new Cursor<byte>((UInt16)16, true);
				CrcCheck = (byte)DataBitConverter.ToUInt32BigEndian(tempData, crcCursor, 1);
				crcCursor.Move(6);
				HSTR = (ushort)DataBitConverter.ToUInt32BigEndian(tempData, crcCursor, 9);
			}
		}
	}
}
