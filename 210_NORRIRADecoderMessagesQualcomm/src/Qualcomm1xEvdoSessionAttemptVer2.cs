namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	
		
	/// <summary>
	/// EV-DO Session Attempt Ver2
	/// </summary>
	
	[DisplayName("EV-DO Session Attempt Ver2")]
	[Message((MessageIdentity)27016)]
	[ParentMessage(4232, typeof(QualcommCdmaLogrecordMessage))]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public partial class Qualcomm1xEvdoSessionAttemptVer2: QualcommCdmaLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected Qualcomm1xEvdoSessionAttemptVer2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoSessionAttemptVer2));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoSessionAttemptVer2(identity, data);
		}
	
		private byte m_TransactionId;
			
		/// <summary>
		///Transaction ID
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("Transaction ID")]
		public byte TransactionId
		{
			get
			{
				return m_TransactionId;
			}
			
			internal set
			{
				m_TransactionId = value;
			}
		}
		
		private byte m_Result;
		
		[CLSCompliant(true)]
		[DisplayName("UATI_ASGMT_RECEIVED or FAIL")]
		public byte Result
		{
			get
			{
				return m_Result;
			}
			
			internal set
			{
				m_Result = value;
			}
		}
		
		private uint m_RATI;
		
		[CLSCompliant(true)]
		[DisplayName("RATI")]
		public uint RATI
		{
			get
			{
				return m_RATI;
			}
			
			internal set
			{
				m_RATI = value;
			}
		}
		
		private ushort m_Duration;
		
		[CLSCompliant(true)]
		[DisplayName("Duration")]
		public ushort Duration
		{
			get
			{
				return m_Duration;
			}
			
			internal set
			{
				m_Duration = value;
			}
		}
		
		private uint m_SuccessCount;
		
		[CLSCompliant(true)]
		[DisplayName("SuccessCount")]
		public uint SuccessCount
		{
			get
			{
				return m_SuccessCount;
			}
			
			internal set
			{
				m_SuccessCount = value;
			}
		}
		
		private uint m_FailureCount;
		
		[CLSCompliant(true)]
		[DisplayName("FailureCount")]
		public uint FailureCount
		{
			get
			{
				return m_FailureCount;
			}
			
			internal set
			{
				m_FailureCount = value;
			}
		}
		
		private uint m_AttemptsCount;
		
		[CLSCompliant(true)]
		[DisplayName("AttemptsCount")]
		public uint AttemptsCount
		{
			get
			{
				return m_AttemptsCount;
			}
			
			internal set
			{
				m_AttemptsCount = value;
			}
		}
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagUATI_ASGMT_RECEIVED
		{
			public TagUATI_ASGMT_RECEIVED()
			{
			}
			
			private ushort m_PN;
				
			/// <summary>
			///unsigned integer
			/// </summary>
			
			[CLSCompliant(true)]
			[DisplayName("PN")]
			public ushort PN
			{
				get
				{
					return m_PN;
				}
				
				internal set
				{
					m_PN = value;
				}
			}
			
			private byte m_UatiColorCode;
				
			/// <summary>
			///unsigned integer
			/// </summary>
			
			[CLSCompliant(true)]
			[DisplayName("UatiColorCode")]
			public byte UatiColorCode
			{
				get
				{
					return m_UatiColorCode;
				}
				
				internal set
				{
					m_UatiColorCode = value;
				}
			}
			
			private IeHexString_8bit m_FullUATI;
				
			/// <summary>
			///Integer represented as a hex string
			/// </summary>
			
			[CLSCompliant(true)]
			[DisplayName("FullUATI")]
			public IeHexString_8bit FullUATI
			{
				get
				{
					return m_FullUATI;
				}
				
				internal set
				{
					m_FullUATI = value;
				}
			}
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				UatiColorCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeHexString_8bit fullUATI = new IeHexString_8bit();
				fullUATI.Decode(frame, cursor, context, 16);
				FullUATI = fullUATI;
			}
		}
		
		private TagUATI_ASGMT_RECEIVED m_OptionalUATI_ASGMT_RECEIVED;
			
		/// <summary>
		///Optional UATI_ASGMT_RECEIVED
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("Optional UATI_ASGMT_RECEIVED")]
		public TagUATI_ASGMT_RECEIVED OptionalUATI_ASGMT_RECEIVED
		{
			get
			{
				return m_OptionalUATI_ASGMT_RECEIVED;
			}
			
			internal set
			{
				m_OptionalUATI_ASGMT_RECEIVED = value;
			}
		}
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagFAIL
		{
			public TagFAIL()
			{
			}
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//MessageString:FAIL
				cursor.Move(152);
			}
		}
		
		private TagFAIL m_OptionalFAIL;
			
		/// <summary>
		///Optional FAIL
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("Optional FAIL")]
		public TagFAIL OptionalFAIL
		{
			get
			{
				return m_OptionalFAIL;
			}
			
			internal set
			{
				m_OptionalFAIL = value;
			}
		}
		
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Result = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RATI = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SuccessCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			FailureCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			AttemptsCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if(Result == 0x00)
			{
				TagUATI_ASGMT_RECEIVED optionalUATI_ASGMT_RECEIVED = new TagUATI_ASGMT_RECEIVED();
				optionalUATI_ASGMT_RECEIVED.Decode(frame, cursor, context);
				OptionalUATI_ASGMT_RECEIVED = optionalUATI_ASGMT_RECEIVED;
			}
			else
			{
				TagFAIL optionalFAIL = new TagFAIL();
				optionalFAIL.Decode(frame, cursor, context);
				OptionalFAIL = optionalFAIL;
			}
		}
	}
}
