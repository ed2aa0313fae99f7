#region Using directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core.IO;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{  
	/// <summary>
	/// Status Response
	///
	/// RTCH Status Response Message, EVRC, QCELP13 and 8K Capability Message.                                                
	/// This message is sent in response to a Status Request message.  In addition, the mobile station sends this message on the Reverse Traffic Channel when the capability of its EVRC, QCELP13 and 8K Vocoders has changed since the MS and Base Station last exchanged channel configuration information.  The message also serves to indicate the capability of EVRC, QCELP13 and 8K vocoders for RTCH Operational Mode and Fixed/Nominal Parameter in various SO groups. The MS Indicates its capability for each RTCH Vocoder service option via Vocoder Capability Record.                                 
	///
	/// </summary>
	[Serializable]    
	[ParentMessageAttribute(0x10, typeof(Layer3RtchMessage))]
	[MessageAttribute(MessageIdentity.ForwardRtchStatusResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Status Response")]
	public class RtchStatusResponse : Layer3RtchMessage
	{
		private ReadOnlyCollection<RecordsElement> m_records;
		#region Constructors and Cloning

		/// <exclude />
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
			{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchStatusResponse));
			}
			
		/// <exclude />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
			{
			return new RtchStatusResponse(identity, data);
			}

		/// <exclude />
		protected RtchStatusResponse(MessageIdentity identity, Frame data) : base(identity, data)
			{
			}

		#endregion


		#region Data Members
		private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
		private byte m_qualInfoType;
		private byte m_qualInfoLen;
		private TagINCL_QUAL_INFO_TYPE_00000001 m_optionalInclQualInfoType00000001;
		private TagINCL_QUAL_INFO_TYPE_00000010 m_optionalInclQualInfoType00000010;
		private IeConditionalCrc16Bits m_crc;
		
		/// <summary>
		/// 
		/// </summary>
		public IeConditionalCdmaLayer2RtchHeader layer2Block
			{
			get { return m_layer2Block; }
			internal set { m_layer2Block = value; }
			}

		/// <summary>
		/// Quality Information Type
		///
		/// 
		///  Indicates the type of quality information subtype included in this message .
		///   &apos;00000001&apos;  EVRC &amp; SMV Capabilities
		///   &apos;00000010&apos;  QCELP13 &amp; EVRC-B Capabilities
		///  All other values are reserved.
		///
		/// </summary>
		public Byte QUAL_INFO_TYPE
			{
			get { return m_qualInfoType; }
			internal set { m_qualInfoType = value; }
			}

		/// <summary>
		/// Length of Quality Inforamtion 
		///
		/// 
		///  Length of Quality Information field in octets.
		///   &apos;00000000&apos;
		///  This field is reserved.
		///
		/// </summary>
		public Byte QUAL_INFO_LEN
			{
			get { return m_qualInfoLen; }
			internal set { m_qualInfoLen = value; }
			}
		/// <summary>
		/// IF &apos;0001&apos; = 1 EVRC and SMV Capabilities.
		///
		/// </summary>
		public TagINCL_QUAL_INFO_TYPE_00000001 OptionalINCL_QUAL_INFO_TYPE_00000001 
			{
			get { return m_optionalInclQualInfoType00000001; }
			internal set { m_optionalInclQualInfoType00000001 = value; }
			}
		/// <summary>
		/// IF &apos;0010&apos;=1 QCELP13 and EVRC-B Capabilities
		///
		/// </summary>
		public TagINCL_QUAL_INFO_TYPE_00000010 OptionalINCL_QUAL_INFO_TYPE_00000010 
			{
			get { return m_optionalInclQualInfoType00000010; }
			internal set { m_optionalInclQualInfoType00000010 = value; }
			}
			
		/// <summary>
		/// Information Records
		///
		/// </summary>
		public ReadOnlyCollection<RecordsElement> Records
			{
			get 
				{ 
				if (m_records == null)
					{
					m_records = new ReadOnlyCollection<RecordsElement>(new List<RecordsElement>());
					}
				return m_records;
				}
			internal set { m_records = value; }
			}		
		/// <summary>
		/// Cyclic Redundancy Check
		///
		/// </summary>
		public IeConditionalCrc16Bits CRC
			{
			get { return m_crc; }
			internal set { m_crc = value; }
			}

		#endregion
		
		#region Encode / Decode
		/// <exclude />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			base.DecodeMessage(frame, cursor, context);
			
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
				{
				IeConditionalCdmaLayer2RtchHeader l2Block = new IeConditionalCdmaLayer2RtchHeader();
				l2Block.Decode(frame, cursor, context);
				layer2Block = l2Block;
				
				QUAL_INFO_TYPE = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				QUAL_INFO_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (QUAL_INFO_TYPE == 0x01)
					{
					TagINCL_QUAL_INFO_TYPE_00000001 OptionalINCL_QUAL_INFO_TYPE_00000001 = new TagINCL_QUAL_INFO_TYPE_00000001();
					OptionalINCL_QUAL_INFO_TYPE_00000001.Decode(frame, cursor, context);
					this.OptionalINCL_QUAL_INFO_TYPE_00000001 = OptionalINCL_QUAL_INFO_TYPE_00000001;
					}
				if (QUAL_INFO_TYPE == 0x02)
					{
					TagINCL_QUAL_INFO_TYPE_00000010 OptionalINCL_QUAL_INFO_TYPE_00000010 = new TagINCL_QUAL_INFO_TYPE_00000010();
					OptionalINCL_QUAL_INFO_TYPE_00000010.Decode(frame, cursor, context);
					this.OptionalINCL_QUAL_INFO_TYPE_00000010 = OptionalINCL_QUAL_INFO_TYPE_00000010;
					}
				List<RecordsElement> anonymousRecords = new List<RecordsElement>(1024);
				for (int i = 0; i < 1024; ++i)
					{
					// If there are not enough bits left for another record, then there
					// are no more records to decode
					if (cursor.BitsLeft >= 16)
						{				
						// Since we do not know for sure how long the last record is, we
						// need to save the current bit position before we start decoding
						// and reset to this position in case an exception is thrown
						// because we did not have enough unaligned bits left.
						int recordsStartBitPosition = cursor.BitPosition;
						try
							{
							RecordsElement records = new RecordsElement();
							records.Decode(frame, cursor, context);
							anonymousRecords.Add(records);
							}
						catch (InvalidOperationException)
							{
							// Since we were not able to decode a record, reset the cursor to
							// the start of the record we attempted to decode so the cursor
							// cannot be left in an indeterminate state
							cursor.BitPosition = recordsStartBitPosition;
							break;
							}
						}
					else
						{
						break;
						}
					}
				Records = new ReadOnlyCollection<RecordsElement>(anonymousRecords);
				}
			finally
				{
				cursor.PopBitLimit();
				}

			IeConditionalCrc16Bits l2Trailer = new IeConditionalCrc16Bits();
			l2Trailer.Decode(frame, cursor, context);
			CRC = l2Trailer;
			}

		#region Subtypes
		/// <summary>
		/// Evrc and Smv Capabilities
		///
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_QUAL_INFO_TYPE_00000001
			{
			private byte m_bandClass;
			private byte m_reserved;
			/// <summary>
			/// CDMA Band Class Number 
			///
			/// 
			///  Interpreted as defined in ANNEX to CDMA2000 L3 Signalling Standard for interpretation of the Band Class information record in 2000 1x  systems.
			///  &apos;GGGGG&apos; = Band Class
			///  See TIA/EIA-2000-5-D
			///  &apos;XxXX&apos; =&apos;00000&apos;  Cellular System Band Class
			///  &apos;XxXX&apos; =&apos;00001&apos;  PCS System Band Class
			///  &apos;XxXX&apos; =&apos;00010&apos;  TACS System Band Class
			///  &apos;XxXX&apos; =&apos;00011&apos;  JTACS System Band Class 
			///  &apos;XxXX&apos; =&apos;00100&apos;  Korean PCS System Band Class
			///  &apos;XxXX&apos;=&apos;00101&apos; 450 MHz System BandClass 
			///  &apos;XxXX&apos;=&apos;00110&apos; 2GHz IMT-2000 System Band Class 
			///  &apos;XxXX&apos; =&apos;00111&apos;  NMT North, Western and Central Europe Band Class
			///  &apos;XxXX&apos; =&apos;01000&apos;  NMT-NE Band Class
			///  &apos;XxXX&apos;=&apos;01001&apos;  NMT-SE, East-Central and South-East Europe Band Class
			///  &apos;XxXX&apos; =&apos;01010&apos;  Band Class 10 (US 700 MHz Public Safety Band)
			///  &apos;XxXX&apos; =&apos;01011&apos;  Band Class 11(450 MHz Band for Europe)
			///  &apos;XxXX&apos;=&apos;01100&apos;  Band Class 12(151 MHz Band)
			///  &apos;XxXX&apos; =&apos;01101&apos;  Band Class 13(700 MHz Lower C Block)
			///  &apos;XxXX&apos;=&apos;01110&apos;  Band Class 14(700 MHz Band for Europe)
			///  &apos;XxXX&apos; =&apos;01111&apos;  Band Class 15 (1.8 GHz Band)
			///  &apos;XxXX&apos; =&apos;10000&apos;  Band Class 16 (US 900 MHz Band)
			///  &apos;XxXX&apos; =&apos;10001&apos;  Band Class 17 (Dual Band C/Block A)
			///  &apos;XxXX&apos; =&apos;10010 &apos; Band Class 18 (800 MHz Phase II)
			///  &apos;XxXX&apos;=&apos;10011&apos; Band Class 19 (AWS band)
			///  &apos;XxXX&apos; =&apos;10100&apos;  Band Class 20 (US 2.5 GHz Band)
			///  &apos;XxXX&apos;=&apos;10101&apos;  Band Class 21 (US 2.5 GHz Forward Link Only Band)
			///  &apos;XxXX&apos;=-&apos;10110...11111&apos;  Reserved for future standardization
			/// </summary>
			public Byte BAND_CLASS
				{
				get 
				{
				return m_bandClass;
				}
				internal set 
				{
				m_bandClass = value;
				}
				}
			/// <summary>
			/// This field is reserved and set to 0.
			///
			/// </summary>
			public Byte RESERVED
				{
				get 
				{
				return m_reserved;
				}
				internal set 
				{
				m_reserved = value;
				}
				}




			/// <exclude />
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

				this.BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}

			}


		/// <summary>
		/// QCELP13 and EVRC-B Capabilities
		///
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_QUAL_INFO_TYPE_00000010
			{
			private byte m_bandClass;
			private byte m_opMode;
			private byte m_reserved;
			/// <summary>
			/// CDMA Band Class Number 
			///
			/// 
			///  Interpreted as defined in ANNEX to CDMA2000 L3 Signalling Standard for interpretation of the Band Class information record in 2000 1x  systems.
			///  &apos;GGGGG&apos; = Band Class
			///  See TIA/EIA-2000-5-D
			///  &apos;XxXX&apos; =&apos;00000&apos;  Cellular System Band Class
			///  &apos;XxXX&apos; =&apos;00001&apos;  PCS System Band Class
			///  &apos;XxXX&apos; =&apos;00010&apos;  TACS System Band Class
			///  &apos;XxXX&apos; =&apos;00011&apos;  JTACS System Band Class 
			///  &apos;XxXX&apos; =&apos;00100&apos;  Korean PCS System Band Class
			///  &apos;XxXX&apos;=&apos;00101&apos; 450 MHz System BandClass 
			///  &apos;XxXX&apos;=&apos;00110&apos; 2GHz IMT-2000 System Band Class 
			///  &apos;XxXX&apos; =&apos;00111&apos;  NMT North, Western and Central Europe Band Class
			///  &apos;XxXX&apos; =&apos;01000&apos;  NMT-NE Band Class
			///  &apos;XxXX&apos;=&apos;01001&apos;  NMT-SE, East-Central and South-East Europe Band Class
			///  &apos;XxXX&apos; =&apos;01010&apos;  Band Class 10 (US 700 MHz Public Safety Band)
			///  &apos;XxXX&apos; =&apos;01011&apos;  Band Class 11(450 MHz Band for Europe)
			///  &apos;XxXX&apos;=&apos;01100&apos;  Band Class 12(151 MHz Band)
			///  &apos;XxXX&apos; =&apos;01101&apos;  Band Class 13(700 MHz Lower C Block)
			///  &apos;XxXX&apos;=&apos;01110&apos;  Band Class 14(700 MHz Band for Europe)
			///  &apos;XxXX&apos; =&apos;01111&apos;  Band Class 15 (1.8 GHz Band)
			///  &apos;XxXX&apos; =&apos;10000&apos;  Band Class 16 (US 900 MHz Band)
			///  &apos;XxXX&apos; =&apos;10001&apos;  Band Class 17 (Dual Band C/Block A)
			///  &apos;XxXX&apos; =&apos;10010 &apos; Band Class 18 (800 MHz Phase II)
			///  &apos;XxXX&apos;=&apos;10011&apos; Band Class 19 (AWS band)
			///  &apos;XxXX&apos; =&apos;10100&apos;  Band Class 20 (US 2.5 GHz Band)
			///  &apos;XxXX&apos;=&apos;10101&apos;  Band Class 21 (US 2.5 GHz Forward Link Only Band)
			///  &apos;XxXX&apos;=-&apos;10110...11111&apos;  Reserved for future standardization
			/// </summary>
			public Byte BAND_CLASS
				{
				get 
				{
				return m_bandClass;
				}
				internal set 
				{
				m_bandClass = value;
				}
				}
			/// <summary>
			/// QCELP13 Supports Special Option 0x8000 on RTCH 
			///
			/// 
			///  &apos;0&apos; = Does not support QCELP13 Operational Mode Special Option 0x8000 on RTCH 
			///  &apos;1&apos; = Supports QCELP13 Operational Mode Special Option 0x8000 on RTCH
			///
			/// </summary>
			public Byte OP_MODE
				{
				get 
				{
				return m_opMode;
				}
				internal set 
				{
				m_opMode = value;
				}
				}
			/// <summary>
			/// This field is reserved and set to 0.
			///
			/// </summary>
			public Byte RESERVED
				{
				get 
				{
				return m_reserved;
				}
				internal set 
				{
				m_reserved = value;
				}
				}

			/// <exclude />
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				this.BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.OP_MODE = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
			}

		/// <summary>
		/// RecordsElement
		///
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RecordsElement
			{
			private byte m_recordType;
			private byte m_recordLen;
			private IeInformationRecords m_informationRecords;
			/// <summary>
			///  RECORD_TYPE is represented using 1 octet.
			///  Band_Class (&apos;00000001&apos;):
			///  Each of Length and Information fields for the Band_Class information record is 1 octet in length. 
			///  When using the Band_Class information record, the mobile station interprets and stores the first Information Record field (i.e.&apos;000 - PCS CHANNELS&apos;) as the operational bandwidth for base stations, and the remaining Information Record field (i.e.&apos;XxXX ...&apos;) as defined in the Band Class Number table.
			///
			/// </summary>
			public Byte RECORD_TYPE
				{
				get 
				{
				return m_recordType;
				}
				internal set 
				{
				m_recordType = value;
				}
				}
			/// <summary>
			///  RECORD_LEN is represented using 1 octet.
			///  RECORD_LEN specifies the length, in octets of the INFORMATION_RECORDS field. 
			///
			/// </summary>
			public Byte RECORD_LEN
				{
				get 
				{
				return m_recordLen;
				}
				internal set 
				{
				m_recordLen = value;
				}
				}
			/// <summary>
			///  CASE &apos;BAND_CLASS&apos;:
			///   &apos;000&apos; = Cellular RF Channels
			///   &apos;001&apos; = PCS RF Channels
			///   &apos;010&apos; = TACS RF Channels
			///   &apos;011&apos; = JTACS RF Channel
			///   &apos;100&apos; = Korean PCS RF Channels
			///   &apos;101&apos; = Korean6450MHz PCS RF Channels
			///   &apos;011&apos; = Korean6450MHz PCS RF Channels
			///   &apos;011&apos; = Korean6450MHz PCS RF Channels
			///   &apos;110&apos; = 450 MHz RF Channels
			///   &apos;111&apos; = Class 1c CDMA2000 channel system or Reserved for future standardization
			///  Other values are RESERVED.
			///  BAND_CLASS is defined in the Band Class Information Record. 
			///
			/// </summary>
			public IeInformationRecords InformationRecords
				{
				get 
				{
				return m_informationRecords;
				}
				internal set 
				{
				m_informationRecords = value;
				}
				}




			#region Encode / Decode
			/// <exclude />
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				this.RECORD_TYPE = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.RECORD_LEN = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeInformationRecords informationRecords = new IeInformationRecords();
				informationRecords.Decode(frame, cursor, context, RECORD_TYPE, RECORD_LEN);
				this.InformationRecords = informationRecords;
				}
			#endregion
			}
		
		#endregion
		#endregion
		}
	/// <summary>
	/// Resource Release Request
	///
	/// This message is used when an access directive of &apos;resource release&apos; is needed and the RTC and is the most recent channel type.
	///
	/// </summary>
	[Serializable]   
	[ParentMessageAttribute(0x1E, typeof(Layer3RtchMessage))]
	[MessageAttribute(MessageIdentity.ForwardRtchResourceReleaseRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Resource Release Request")]
	public class RtchResourceReleaseRequest : Layer3RtchMessage
	{
		#region Constructors and Cloning

		/// <exclude />
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
			{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchResourceReleaseRequest));
			}
			
		/// <exclude />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
			{
			return new RtchResourceReleaseRequest(identity, data);
			}

		/// <exclude />
		protected RtchResourceReleaseRequest(MessageIdentity identity, Frame data) : base(identity, data)
			{
			}

		#endregion


		#region Data Members
		private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
		private TagRevA m_optionalRevA;
		private IeConditionalCrc16Bits m_crc;
		
		/// <summary>
		/// 
		/// </summary>
		public IeConditionalCdmaLayer2RtchHeader layer2Block
			{
			get { return m_layer2Block; }
			internal set { m_layer2Block = value; }
			}
		/// <summary>
		/// This tag represents the optional fields for this message added after revision 6
		///
		/// </summary>
		public TagRevA OptionalRevA 
			{
			get { return m_optionalRevA; }
			internal set { m_optionalRevA = value; }
			}
		/// <summary>
		/// Cyclic Redundancy Check
		///
		/// </summary>
		public IeConditionalCrc16Bits CRC
			{
			get { return m_crc; }
			internal set { m_crc = value; }
			}

		#endregion
		
		#region Encode / Decode
		/// <exclude />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			base.DecodeMessage(frame, cursor, context);
				
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
				{
				IeConditionalCdmaLayer2RtchHeader l2Block = new IeConditionalCdmaLayer2RtchHeader();
				l2Block.Decode(frame, cursor, context);
				layer2Block = l2Block;
				
				if(context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 0x06) >= 7)
					{
					 TagRevA OptionalRevA = new TagRevA();
					OptionalRevA.Decode(frame, cursor, context);
					this.OptionalRevA = OptionalRevA;
					}
				}
			finally
				{
				cursor.PopBitLimit();
				}

			IeConditionalCrc16Bits l2Trailer = new IeConditionalCrc16Bits();
			l2Trailer.Decode(frame, cursor, context);
			CRC = l2Trailer;
			}

		#region Subtypes
		/// <summary>
		/// This tag represents the optional fields for this message added after revision 6
		///
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRevA
			{
			private byte m_gatingDisconnectInd;
			private TagINCL_GATING_DISCONNECT_IND m_optionalInclGatingDisconnectInd;
			/// <summary>
			/// Gating Disconnect Indicator
			///
			/// </summary>
			public Byte GATING_DISCONNECT_IND
				{
				get 
				{
				return m_gatingDisconnectInd;
				}
				internal set 
				{
				m_gatingDisconnectInd = value;
				}
				}
			/// <summary>
			/// This tag represents the optional fields for this message added after revision 6
			///
			/// </summary>
			public TagINCL_GATING_DISCONNECT_IND OptionalINCL_GATING_DISCONNECT_IND 
				{
				get { return m_optionalInclGatingDisconnectInd; }
				internal set { m_optionalInclGatingDisconnectInd = value; }
				}

			#region Encode / Decode
			/// <exclude />
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				this.GATING_DISCONNECT_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(GATING_DISCONNECT_IND == 0x00)
					{
					 TagINCL_GATING_DISCONNECT_IND OptionalINCL_GATING_DISCONNECT_IND = new TagINCL_GATING_DISCONNECT_IND();
					OptionalINCL_GATING_DISCONNECT_IND.Decode(frame, cursor, context);
					this.OptionalINCL_GATING_DISCONNECT_IND = OptionalINCL_GATING_DISCONNECT_IND;
					}
				}
			#endregion
			#region Subtypes
			/// <summary>
			/// This tag represents the optional fields for this message added after revision 6
			///
			/// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_GATING_DISCONNECT_IND
				{
				private byte m_conRef;
				private byte m_purgeService;
				/// <summary>
				/// Connection Reference
				///
				/// </summary>
				public Byte CON_REF
					{
					get 
					{
					return m_conRef;
					}
					internal set 
					{
					m_conRef = value;
					}
					}
				/// <summary>
				/// Purge Service Option
				///
				/// </summary>
				public Byte PURGE_SERVICE
					{
					get 
					{
					return m_purgeService;
					}
					internal set 
					{
					m_purgeService = value;
					}
					}




				#region Encode / Decode
				/// <exclude />
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
					this.CON_REF = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					this.PURGE_SERVICE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					}
				#endregion
				}
			#endregion
			}
		#endregion
		#endregion
		}
	}
