/*
 * Decodes one log record into a tree: five header bytes, then a list of combos, each with a list
 * of carriers, each with a list of transmit flows. DecodeMessage runs the base decoder, reads the
 * header, then calls CombosElement.Decode once per combo. That calls CarriersElement.Decode once
 * per carrier, which calls TxFlowsElement.Decode once per flow. Every level reads from the same
 * frame through one shared cursor, which moves on after each read, so fields must be read in
 * exactly the order written. Each decoded list is stored as a ReadOnlyCollection.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// The attributes carry the identity values that the message framework uses to pick this class;
	/// all field reading happens in DecodeMessage.
	/// </summary>
	[global::System.Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("EV-DO Multicarrier PCP Packet Statistics"), MessageAttribute((MessageIdentity)0x6BB3), ParentMessageAttribute(0x12B3, typeof(QualcommCdmaLogrecordMessage))]public class Qualcomm1xEvdoMulticarrierPCPPacketStatistics : QualcommCdmaLogrecordMessage
	{
		/// <summary>
		/// Ignores the cursor and context and hands creation to
		/// DecodedMessage.InternalCreateMessage, passing this class's type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMulticarrierPCPPacketStatistics));
		}
		/// <summary>
		/// Factory that reaches the protected constructor, so the framework can build the message
		/// without a public constructor.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoMulticarrierPCPPacketStatistics(identity, data);
		}
		protected Qualcomm1xEvdoMulticarrierPCPPacketStatistics(MessageIdentity identity, Frame data): base(identity, data)
		{}
		private byte m_version;
		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}
		private byte m_logRecordNumber;
		public byte LogRecordNumber
		{
			get
			{
				return m_logRecordNumber;
			}
			internal set
			{
				m_logRecordNumber = value;
			}
		}
		private byte m_subFrameCount;
		public byte SubFrameCount
		{
			get
			{
				return m_subFrameCount;
			}
			internal set
			{
				m_subFrameCount = value;
			}
		}
		private byte m_previousChosenComboId;
		public byte PreviousChosenComboId
		{
			get
			{
				return m_previousChosenComboId;
			}
			internal set
			{
				m_previousChosenComboId = value;
			}
		}
		private byte m_numberCombos;
		public byte NumberCombos
		{
			get
			{
				return m_numberCombos;
			}
			internal set
			{
				m_numberCombos = value;
			}
		}
		/// <summary>
		/// Stays null until DecodeMessage runs; the getter then substitutes an empty collection, so
		/// callers never get null.
		/// </summary>
		private ReadOnlyCollection<CombosElement> m_combos;
		public ReadOnlyCollection<CombosElement> Combos
		{
			get
			{
				if(m_combos == null)
				{
					m_combos = new ReadOnlyCollection<CombosElement>(new List<CombosElement>());
				}
				return m_combos;
			}
			internal set
			{
				m_combos = value;
			}
		}
		/// <summary>
		/// The base call must come first: it reads the fields ahead of this record's own header
		/// from the same cursor, and the reads below continue from where it stopped.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Each single-byte read takes the next byte and advances the cursor, so reordering
			// these lines would shift every field.
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			LogRecordNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubFrameCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PreviousChosenComboId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberCombos = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// NumberCombos is a byte, so it is at most 255 and the 256 cap here and in the loop
			// never applies. For example, NumberCombos 3 gives capacity 3 and decodes three
			// combos. NumberCombos 0 reads nothing further and leaves an empty list.
			List<CombosElement> combosValue = new List<CombosElement>((NumberCombos <= 256) ? NumberCombos : 256);
			for (int i = 0; i < NumberCombos && i < 256; i++)
			{
				CombosElement elem = new CombosElement();
				elem.Decode(frame, cursor, context);
				combosValue.Add(elem);
			}
			// Replaces any earlier collection, so decoding twice keeps only the latest combos.
			Combos = new ReadOnlyCollection<CombosElement>(combosValue);
		}
		/// <summary>
		/// One combo entry: an id byte, a carrier count byte, then that many carrier entries read
		/// straight after.
		/// </summary>
		[global::System.Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]public class CombosElement
		{
			private byte m_comboId;
			public byte ComboId
			{
				get
				{
					return m_comboId;
				}
				internal set
				{
					m_comboId = value;
				}
			}
			private byte m_numberCarriers;
			public byte NumberCarriers
			{
				get
				{
					return m_numberCarriers;
				}
				internal set
				{
					m_numberCarriers = value;
				}
			}
			private ReadOnlyCollection<CarriersElement> m_carriers;
			public ReadOnlyCollection<CarriersElement> Carriers
			{
				get
				{
					if(m_carriers == null)
					{
						m_carriers = new ReadOnlyCollection<CarriersElement>(new List<CarriersElement>());
					}
					return m_carriers;
				}
				internal set
				{
					m_carriers = value;
				}
			}
			/// <summary>
			/// Called by DecodeMessage with the shared cursor positioned at this combo's first
			/// byte; on return the cursor sits at the next combo.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ComboId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				NumberCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// The same byte-count capacity and 256 guard as the combo list: NumberCarriers 0
				// yields an empty collection and reads no carrier bytes.
				List<CarriersElement> carriersValue = new List<CarriersElement>((NumberCarriers <= 256) ? NumberCarriers : 256);
				for (int i = 0; i < NumberCarriers && i < 256; i++)
				{
					CarriersElement elem = new CarriersElement();
					elem.Decode(frame, cursor, context);
					carriersValue.Add(elem);
				}
				Carriers = new ReadOnlyCollection<CarriersElement>(carriersValue);
			}
			/// <summary>
			/// One carrier entry: four single-byte fields, the last of which counts the transmit
			/// flows that follow.
			/// </summary>
			[global::System.Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]public class CarriersElement
			{
				private byte m_carrierId;
				public byte CarrierId
				{
					get
					{
						return m_carrierId;
					}
					internal set
					{
						m_carrierId = value;
					}
				}
				private byte m_previousSubframeCancelled;
				public byte PreviousSubframeCancelled
				{
					get
					{
						return m_previousSubframeCancelled;
					}
					internal set
					{
						m_previousSubframeCancelled = value;
					}
				}
				private byte m_isFormatB;
				public byte IsFormatB
				{
					get
					{
						return m_isFormatB;
					}
					internal set
					{
						m_isFormatB = value;
					}
				}
				private byte m_numberOfFlows;
				public byte NumberOfFlows
				{
					get
					{
						return m_numberOfFlows;
					}
					internal set
					{
						m_numberOfFlows = value;
					}
				}
				private ReadOnlyCollection<TxFlowsElement> m_txFlows;
				public ReadOnlyCollection<TxFlowsElement> TxFlows
				{
					get
					{
						if(m_txFlows == null)
						{
							m_txFlows = new ReadOnlyCollection<TxFlowsElement>(new List<TxFlowsElement>());
						}
						return m_txFlows;
					}
					internal set
					{
						m_txFlows = value;
					}
				}
				/// <summary>
				/// The fourth byte read, NumberOfFlows, decides how many TxFlowsElement records are
				/// decoded next from the cursor.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					CarrierId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					PreviousSubframeCancelled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					IsFormatB = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					NumberOfFlows = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					// A zero flow count leaves TxFlows empty, and the cursor moves straight on to
					// the next carrier or combo.
					List<TxFlowsElement> txFlowsValue = new List<TxFlowsElement>((NumberOfFlows <= 256) ? NumberOfFlows : 256);
					for (int i = 0; i < NumberOfFlows && i < 256; i++)
					{
						TxFlowsElement elem = new TxFlowsElement();
						elem.Decode(frame, cursor, context);
						txFlowsValue.Add(elem);
					}
					TxFlows = new ReadOnlyCollection<TxFlowsElement>(txFlowsValue);
				}
				/// <summary>
				/// One flow entry with a fixed field order: a flow id byte, a 16-bit size, a hex
				/// string, another 16-bit size, and another hex string.
				/// </summary>
				[global::System.Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]public class TxFlowsElement
				{
					private byte m_macFlowId;
					public byte MacFlowId
					{
						get
						{
							return m_macFlowId;
						}
						internal set
						{
							m_macFlowId = value;
						}
					}
					private ushort m_totalSizeRetransmitted;
					public ushort TotalSizeRetransmitted
					{
						get
						{
							return m_totalSizeRetransmitted;
						}
						internal set
						{
							m_totalSizeRetransmitted = value;
						}
					}
					private IeHexString_8bit m_headerBytesRetransmitted;
					public IeHexString_8bit HeaderBytesRetransmitted
					{
						get
						{
							return m_headerBytesRetransmitted;
						}
						internal set
						{
							m_headerBytesRetransmitted = value;
						}
					}
					private ushort m_totalSizeNewRLP;
					public ushort TotalSizeNewRLP
					{
						get
						{
							return m_totalSizeNewRLP;
						}
						internal set
						{
							m_totalSizeNewRLP = value;
						}
					}
					private IeHexString_8bit m_headerBytesNewRLP;
					public IeHexString_8bit HeaderBytesNewRLP
					{
						get
						{
							return m_headerBytesNewRLP;
						}
						internal set
						{
							m_headerBytesNewRLP = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						MacFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						// Unlike the byte fields, the sizes are read little-endian: bytes 0x10
						// then 0x02 give 0x0210, which is 528.
						TotalSizeRetransmitted = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
						IeHexString_8bit hexStringIe = new IeHexString_8bit();
						// Decoded with a length argument of 4 from the current cursor position;
						// the next size read starts wherever this decode leaves the cursor.
						hexStringIe.Decode(frame, cursor, context, 4);
						HeaderBytesRetransmitted = hexStringIe;
						TotalSizeNewRLP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
						// A separate instance is used so the retransmitted and new header values
						// never share one object.
						IeHexString_8bit hexStringIe1 = new IeHexString_8bit();
						hexStringIe1.Decode(frame, cursor, context, 4);
						HeaderBytesNewRLP = hexStringIe1;
					}
				}
			}
		}
	}
}
