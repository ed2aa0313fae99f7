namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	
		
	/// <summary>
	/// EV-DO Page Message
	/// </summary>
	
	[DisplayName("EV-DO Page Message")]
	[Message((MessageIdentity)26991)]
	[ParentMessage(4207, typeof(QualcommCdmaLogrecordMessage))]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class Qualcomm1xEvdoPageMessage: QualcommCdmaLogrecordMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoPageMessage));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoPageMessage(identity, data);
		}
	
		protected Qualcomm1xEvdoPageMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
	
		private ushort m_HSTR;
			
		/// <summary>
		///Format: hex; Range: 0x0000 to 0xFFFF.
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("HSTR")]
		public ushort HSTR
		{
			get
			{
				return m_HSTR;
			}
			
			internal set
			{
				m_HSTR = value;
			}
		}
		
		private uint m_AttemptsCount;
			
		/// <summary>
		///Format: decimal; Range: 0 to Max Integer
		/// </summary>
		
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
		
		private ushort m_PN;
			
		/// <summary>
		///Format: decimal; Range: 0000 to 0511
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
		
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			HSTR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			AttemptsCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
