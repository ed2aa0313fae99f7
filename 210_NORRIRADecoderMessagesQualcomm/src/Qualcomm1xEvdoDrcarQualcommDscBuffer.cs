using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>Decoded Qualcomm 1xEvdoDrcarQualcommDscBuffer.</summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QualcommCdmaDOTestModeOverAirLog), Serializable, DisplayName("EV-DO DRC-ARQ-DSC Buffer")]

	[ParentMessageAttribute(0x1282, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
	
	public class Qualcomm1xEvdoDrcarQualcommDscBuffer : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
	{
		/// <summary>
		/// <p>This Message Identification has been granted privileges to add new hierarchy connections based on message content.</p>
		/// </summary>
		/// <param name="manager">The HierarchyManager can provide information about previously received parent messages and control the hierarchy for the current message.</param>
		/// <param name="cursor">The cursor is located at the data buffer availible for Message Identification in the Frame's databuffer.</param>
		/// <param name="data">This is a container for the DataBuffers and miscellaneous containers such as Indication, Exception and Warnings. It also contain a ParseResult variable, which is modified by the result of the Identificationm and currently have three options; Continue, Stop and Forward.</param>
		/// <param name="context">The MessageIdentificationContext contain information about Timestamps, IP connections and other information and also provide a way to allocate Message specific shared storage.</param>
		/// <returns>The Message after completion of the Message Identification.</returns>
		protected static  new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoDrcarQualcommDscBuffer));
		}

		/// <summary>
		/// <p>The frame is a byte-wrapper adding information about msg-level stamping such as timing, number and tag to the actual bytes of the message. It is longer than the length of the actual message.</p>
		/// </summary>
		/// <param name="identity">A currently unused identifier that is intended to separate message versions.</param>
		/// <param name="data">The frame is a byte-wrapper adding information about msg-level stamping such as timing, number and tag to the actual bytes of the message. It is longer than the length of the actual message.</param>
		protected static  new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoDrcarQualcommDscBuffer(identity, data);
		}
		
		/// <summary>
		/// <p>The frame is a byte-wrapper adding information about msg-level stamping such as timing, number and tag to the actual bytes of the message. It is longer than the length of the actual message.</p>
		/// </summary>
		/// <param name="identity">A currently unused identifier that is intended to separate message versions.</param>
		/// <param name="data">The frame is a byte-wrapper adding information about msg-level stamping such as timing, number and tag to the actual bytes of the message. It is longer than the length of the actual message.</param>
		protected Qualcomm1xEvdoDrcarQualcommDscBuffer(IdentityRepository.MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}

		public byte Version
		{
			get
			{
				return m_Version;
			}
			internal set
			{
				m_Version = value;
			}
		}

		public ReadOnlyCollection<RecordsElement> Records
		{
			get
			{
				if(m_records == null)
					m_records = new ReadOnlyCollection<RecordsElement>(new List<RecordsElement>());
				return m_records;
			}
			internal set
			{
				m_records = value;
			}
		}

		#region Decoding logic
		/// <summary>
		/// <p>The Message Decoding is split into several steps, where the addition of details in each step is optional, and let's you control the complexity of the trace without loosing control over automatic messages. Ideally, events are not added before the Identification has been made complete.</p>
		/// </summary>
		/// <param name="frame">The frame with DataNodes accessed by the InterpretationContext.</param>
		/// <param name="cursor">The cursor is the interpretation context used for the bit-position in the root DataNode of the frame.</param>
		/// <param name="context">Information about the decoding status, and a also a entrypoint for storage shared by all message instances in the same hierarchy.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(Version > 0)
			{
				context.AddRangeFaultWarning("The value of Version was unexpected, and not handled during the decoding. This incident was not expected and does not map to any existing specification.", Version, "8.ue-DCH-EVDO.log", cursor.BitPosition - 8 , cursor.BitPosition - 1);
			}
			List<RecordsElement> RecordsList = new List<RecordsElement>((int) (2));
			for(int i = 0; i < 2; i++)
			{
				RecordsElement RecordsListElement = new RecordsElement();
				RecordsListElement.Decode(frame, cursor, context);
				RecordsList.Add(RecordsListElement);			}
			Records = new ReadOnlyCollection<RecordsElement>(RecordsList);
		}
		#endregion
		
		#region Properties
		private byte m_Version;
		private ReadOnlyCollection<RecordsElement> m_records;
		#endregion

		#region Subclasses
		[GeneratedCode( "EMPSL", "2.0 (C#.NET)"), Serializable]
		public  class RecordsElement
		{
			/// <param name="frame">The frame with DataNodes accessed by the InterpretationContext.</param>
			/// <param name="cursor">The cursor is the interpretation context used for the bit-position in the root DataNode of the frame.</param>
			/// <param name="context">Information about the decoding status, and a also a entrypoint for storage shared by all message instances in the same hierarchy.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				List<SlotDataElement> SlotDataList = new List<SlotDataElement>((int) (16));
				for(int i = 0; i < 16; i++)
				{
					SlotDataElement SlotDataListElement = new SlotDataElement();
					SlotDataListElement.Decode(frame, cursor, context);
					SlotDataList.Add(SlotDataListElement);				}
				SlotData = new ReadOnlyCollection<SlotDataElement>(SlotDataList);
				SlotCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				uint TempASP = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] TempBuffer;
				TempBuffer = new byte[2];
				Cursor TempCursor;
				TempBuffer[0] = (byte)(TempASP >> 8 & 0xFF);
				TempBuffer[1] = (byte)(TempASP >> 0 & 0xFF);
				TempCursor = new Cursor<byte>(16, true);
				TempCursor.Move(4);
				ASP6_DrcLockValid = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP6_DrcLock = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP5_DrcLockValid = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP5_DrcLock = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP4_DrcLockValid = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP4_DrcLock = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP3_DrcLockValid = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP3_DrcLock = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP2_DrcLockValid = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP2_DrcLock = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP1_DrcLockValid = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				ASP1_DrcLock = (byte)DataBitConverter.ToUInt32BigEndian(TempBuffer, TempCursor, 1);
				DrcLockUpdateSlot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				List<BestASPsElement> BestASPsList = new List<BestASPsElement>((int) (16));
				for(int i = 0; i < 16; i++)
				{
					BestASPsElement BestASPsListElement = new BestASPsElement();
					BestASPsListElement.Decode(frame, cursor, context);
					BestASPsList.Add(BestASPsListElement);				}
				BestASPs = new ReadOnlyCollection<BestASPsElement>(BestASPsList);
				List<byte> DrcGainBoostPerSlotList = new List<byte>((int) (16));
				for(int i = 0; i < 16; i++)
				{
					DrcGainBoostPerSlotList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				DrcGainBoostPerSlot = new ReadOnlyCollection<byte>(DrcGainBoostPerSlotList);
				List<byte> DscGainBoostPerSlotList = new List<byte>((int) (16));
				for(int i = 0; i < 16; i++)
				{
					DscGainBoostPerSlotList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				DscGainBoostPerSlot = new ReadOnlyCollection<byte>(DscGainBoostPerSlotList);
			}
			
			#region Properties
			/// <summary>16 record arr starts</summary>
			public ReadOnlyCollection<SlotDataElement> SlotData
			{
				get
				{
					if(m_slotData == null)
						m_slotData = new ReadOnlyCollection<SlotDataElement>(new List<SlotDataElement>());
					return m_slotData;
				}
				internal set
				{
					m_slotData = value;
				}
			}

			public byte SlotCount
			{
				get
				{
					return m_slotCount;
				}
				internal set
				{
					m_slotCount = value;
				}
			}

			public byte ASP6_DrcLockValid
			{
				get
				{
					return m_aSP6_DrcLockValid;
				}
				internal set
				{
					m_aSP6_DrcLockValid = value;
				}
			}

			public byte ASP6_DrcLock
			{
				get
				{
					return m_aSP6_DrcLock;
				}
				internal set
				{
					m_aSP6_DrcLock = value;
				}
			}

			public byte ASP5_DrcLockValid
			{
				get
				{
					return m_aSP5_DrcLockValid;
				}
				internal set
				{
					m_aSP5_DrcLockValid = value;
				}
			}

			public byte ASP5_DrcLock
			{
				get
				{
					return m_aSP5_DrcLock;
				}
				internal set
				{
					m_aSP5_DrcLock = value;
				}
			}

			public byte ASP4_DrcLockValid
			{
				get
				{
					return m_aSP4_DrcLockValid;
				}
				internal set
				{
					m_aSP4_DrcLockValid = value;
				}
			}

			public byte ASP4_DrcLock
			{
				get
				{
					return m_aSP4_DrcLock;
				}
				internal set
				{
					m_aSP4_DrcLock = value;
				}
			}

			public byte ASP3_DrcLockValid
			{
				get
				{
					return m_aSP3_DrcLockValid;
				}
				internal set
				{
					m_aSP3_DrcLockValid = value;
				}
			}

			public byte ASP3_DrcLock
			{
				get
				{
					return m_aSP3_DrcLock;
				}
				internal set
				{
					m_aSP3_DrcLock = value;
				}
			}

			public byte ASP2_DrcLockValid
			{
				get
				{
					return m_aSP2_DrcLockValid;
				}
				internal set
				{
					m_aSP2_DrcLockValid = value;
				}
			}

			public byte ASP2_DrcLock
			{
				get
				{
					return m_aSP2_DrcLock;
				}
				internal set
				{
					m_aSP2_DrcLock = value;
				}
			}

			public byte ASP1_DrcLockValid
			{
				get
				{
					return m_aSP1_DrcLockValid;
				}
				internal set
				{
					m_aSP1_DrcLockValid = value;
				}
			}

			public byte ASP1_DrcLock
			{
				get
				{
					return m_aSP1_DrcLock;
				}
				internal set
				{
					m_aSP1_DrcLock = value;
				}
			}

			public byte DrcLockUpdateSlot
			{
				get
				{
					return m_drcLockUpdateSlot;
				}
				internal set
				{
					m_drcLockUpdateSlot = value;
				}
			}

			/// <summary>16 record arr starts</summary>
			public ReadOnlyCollection<BestASPsElement> BestASPs
			{
				get
				{
					if(m_bestASPs == null)
						m_bestASPs = new ReadOnlyCollection<BestASPsElement>(new List<BestASPsElement>());
					return m_bestASPs;
				}
				internal set
				{
					m_bestASPs = value;
				}
			}

			public ReadOnlyCollection<byte> DrcGainBoostPerSlot
			{
				get
				{
					if(m_drcGainBoostPerSlot == null)
						m_drcGainBoostPerSlot = new ReadOnlyCollection<byte>(new List<byte>());
					return m_drcGainBoostPerSlot;
				}
				internal set
				{
					m_drcGainBoostPerSlot = value;
				}
			}

			public ReadOnlyCollection<byte> DscGainBoostPerSlot
			{
				get
				{
					if(m_dscGainBoostPerSlot == null)
						m_dscGainBoostPerSlot = new ReadOnlyCollection<byte>(new List<byte>());
					return m_dscGainBoostPerSlot;
				}
				internal set
				{
					m_dscGainBoostPerSlot = value;
				}
			}
			
			private ReadOnlyCollection<SlotDataElement> m_slotData;
			private byte m_slotCount;
			private byte m_aSP6_DrcLockValid;
			private byte m_aSP6_DrcLock;
			private byte m_aSP5_DrcLockValid;
			private byte m_aSP5_DrcLock;
			private byte m_aSP4_DrcLockValid;
			private byte m_aSP4_DrcLock;
			private byte m_aSP3_DrcLockValid;
			private byte m_aSP3_DrcLock;
			private byte m_aSP2_DrcLockValid;
			private byte m_aSP2_DrcLock;
			private byte m_aSP1_DrcLockValid;
			private byte m_aSP1_DrcLock;
			private byte m_drcLockUpdateSlot;
			private ReadOnlyCollection<BestASPsElement> m_bestASPs;
			private ReadOnlyCollection<byte> m_drcGainBoostPerSlot;
			private ReadOnlyCollection<byte> m_dscGainBoostPerSlot;
			#endregion

			#region Subclasses

			[GeneratedCode( "EMPSL", "2.0 (C#.NET)"), Serializable]
			public  class SlotDataElement
			{
				/// <param name="frame">The frame with DataNodes accessed by the InterpretationContext.</param>
				/// <param name="cursor">The cursor is the interpretation context used for the bit-position in the root DataNode of the frame.</param>
				/// <param name="context">Information about the decoding status, and a also a entrypoint for storage shared by all message instances in the same hierarchy.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					MUP_AckNack = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					DscValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					cursor.Move(1);
					DrcCover = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					cursor.Move(1);
					ForcedAck = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					AckChannelEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if(AckChannelEnabled == 1)
					{
						TagACK tmpOptionalACK = new TagACK();
						tmpOptionalACK.Decode(frame, cursor, context);
						OptionalACK = tmpOptionalACK;
					}
					else
					{
						TagACK_NOT_ENABLED tmpOptionalACK_NOT_ENABLED = new TagACK_NOT_ENABLED();
						tmpOptionalACK_NOT_ENABLED.Decode(frame, cursor, context);
						OptionalACK_NOT_ENABLED = tmpOptionalACK_NOT_ENABLED;
					}
					DrcValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
				
				#region Properties
				private byte m_mUP_AckNack;
				
				public byte MUP_AckNack
				{
					get
					{
						return m_mUP_AckNack;
					}
					internal set
					{
						m_mUP_AckNack = value;
					}
				}

				public byte DscValue
				{
					get
					{
						return m_dscValue;
					}
					internal set
					{
						m_dscValue = value;
					}
				}

				public byte DrcCover
				{
					get
					{
						return m_drcCover;
					}
					internal set
					{
						m_drcCover = value;
					}
				}

				public byte ForcedAck
				{
					get
					{
						return m_forcedAck;
					}
					internal set
					{
						m_forcedAck = value;
					}
				}

				public byte AckChannelEnabled
				{
					get
					{
						return m_ackChannelEnabled;
					}
					internal set
					{
						m_ackChannelEnabled = value;
					}
				}

				public TagACK OptionalACK
				{
					get
					{
						return m_optionalACK;
					}
					internal set
					{
						m_optionalACK = value;
					}
				}

				public TagACK_NOT_ENABLED OptionalACK_NOT_ENABLED
				{
					get
					{
						return m_optionalACK_NOT_ENABLED;
					}
					internal set
					{
						m_optionalACK_NOT_ENABLED = value;
					}
				}

				public byte DrcValue
				{
					get
					{
						return m_drcValue;
					}
					internal set
					{
						m_drcValue = value;
					}
				}
				
				private byte m_dscValue;
				private byte m_drcCover;
				private byte m_forcedAck;
				private byte m_ackChannelEnabled;
				private TagACK m_optionalACK;
				private TagACK_NOT_ENABLED m_optionalACK_NOT_ENABLED;
				private byte m_drcValue;
				#endregion

				#region Subclasses
				[GeneratedCode( "EMPSL", "2.0 (C#.NET)"), Serializable]
				public  class TagACK
				{
					/// <param name="frame">The frame with DataNodes accessed by the InterpretationContext.</param>
					/// <param name="cursor">The cursor is the interpretation context used for the bit-position in the root DataNode of the frame.</param>
					/// <param name="context">Information about the decoding status, and a also a entrypoint for storage shared by all message instances in the same hierarchy.</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						AckNack = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					}
					
					#region Properties
					private byte m_ackNack;
					
					public byte AckNack
					{
						get
						{
							return m_ackNack;
						}
						internal set
						{
							m_ackNack = value;
						}
					}
					
					#endregion
				}
				#endregion
				#region Subclasses

				[GeneratedCode( "EMPSL", "2.0 (C#.NET)"), Serializable]
				public  class TagACK_NOT_ENABLED
				{
					/// <param name="frame">The frame with DataNodes accessed by the InterpretationContext.</param>
					/// <param name="cursor">The cursor is the interpretation context used for the bit-position in the root DataNode of the frame.</param>
					/// <param name="context">Information about the decoding status, and a also a entrypoint for storage shared by all message instances in the same hierarchy.</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						cursor.Move(1);
					}
				}
				#endregion
			}
			[GeneratedCode( "EMPSL", "2.0 (C#.NET)"), Serializable]
			public  class BestASPsElement
			{
				/// <param name="frame">The frame with DataNodes accessed by the InterpretationContext.</param>
				/// <param name="cursor">The cursor is the interpretation context used for the bit-position in the root DataNode of the frame.</param>
				/// <param name="context">Information about the decoding status, and a also a entrypoint for storage shared by all message instances in the same hierarchy.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					cursor.Move(2);
					BestASP_FL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					BestASP_RL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
				
				#region Properties
				private byte m_bestASP_FL;
				
				public byte BestASP_FL
				{
					get
					{
						return m_bestASP_FL;
					}
					internal set
					{
						m_bestASP_FL = value;
					}
				}

				public byte BestASP_RL
				{
					get
					{
						return m_bestASP_RL;
					}
					internal set
					{
						m_bestASP_RL = value;
					}
				}
				
				private byte m_bestASP_RL;
				#endregion
			}
			#endregion
		}
		#endregion
	}
}
