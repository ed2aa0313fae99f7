namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable()]
	public class IeHandoverFromEUTRAPreparationRequest_v890_IEs
	{
		#region private basic data elements
		#endregion
		
		#region private composite or optional elements
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
		private IeHandoverFromEUTRAPreparationRequest_v890_IEs.TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;
		private IeHandoverFromEUTRAPreparationRequest_v920_IEs m_OptionalnonCriticalExtension;
		#endregion
		
		#region public Properties
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return m_BitmapOfOptionalFlags;
			}
			internal set
			{
				m_BitmapOfOptionalFlags = value;
			}
		}
		
		public IeHandoverFromEUTRAPreparationRequest_v890_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension
		{
			get
			{
				return m_OptionallateNonCriticalExtension;
			}
			internal set
			{
				m_OptionallateNonCriticalExtension = value;
			}
		}
		
		public IeHandoverFromEUTRAPreparationRequest_v920_IEs OptionalnonCriticalExtension
		{
			get
			{
				return m_OptionalnonCriticalExtension;
			}
			internal set
			{
				m_OptionalnonCriticalExtension = value;
			}
		}
		#endregion
		#region public methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			localBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeHandoverFromEUTRAPreparationRequest_v890_IEs.TaglateNonCriticalExtension localOptionallateNonCriticalExtension = new IeHandoverFromEUTRAPreparationRequest_v890_IEs.TaglateNonCriticalExtension();
				localOptionallateNonCriticalExtension.Decode(frame, cursor, context);
				OptionallateNonCriticalExtension = localOptionallateNonCriticalExtension;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeHandoverFromEUTRAPreparationRequest_v920_IEs localOptionalnonCriticalExtension = new IeHandoverFromEUTRAPreparationRequest_v920_IEs();
				localOptionalnonCriticalExtension.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = localOptionalnonCriticalExtension;
			}
		}
		#endregion
		
		#region tagged types
		[GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable()]
		public class TaglateNonCriticalExtension
		{
			#region Private Member Variables
			private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;
			#endregion
			
			#region Properties
			public IeAsn1PerDynamicOctetString lateNonCriticalExtension
			{
				get
				{
					return m_lateNonCriticalExtension;
				}
				
				internal set
				{
					m_lateNonCriticalExtension = value;
				}
			}
			#endregion
			
			#region Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1PerDynamicOctetString locallateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
				locallateNonCriticalExtension.Decode(frame, cursor, context);
				lateNonCriticalExtension = locallateNonCriticalExtension;
			}
			#endregion
			public TaglateNonCriticalExtension()
			{
			}
		}
		#endregion
	}
}
