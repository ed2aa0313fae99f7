namespace NORRIRA.Decoder.Messages.Cdma
{
using System;
	using System.CodeDom.Compiler;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCdmaLayer2Header_ACH
{
	
	private TagPRE_P_REV_4 optionalPreRev4;

	private TagP_REV_4or5 optionalPRev4or5;

	private TagP_REV_6 optionalPRev6;

	private TagPOST_P_REV_6 optionalPostPRev6;

	
	public TagPRE_P_REV_4 OptionalPRE_P_REV_4
	{
		
		get
		{
			return optionalPreRev4;
		}
		
		internal set
		{
			optionalPreRev4 = value;
		}
	}

	
	public TagP_REV_4or5 OptionalP_REV_4or5
	{
		
		get
		{
			return optionalPRev4or5;
		}
		
		internal set
		{
			optionalPRev4or5 = value;
		}
	}

	
	public TagP_REV_6 OptionalP_REV_6
	{
		
		get
		{
			return optionalPRev6;
		}
		
		internal set
		{
			optionalPRev6 = value;
		}
	}

	
	public TagPOST_P_REV_6 OptionalPOST_P_REV_6
	{
		
		get
		{
			return optionalPostPRev6;
		}
		
		internal set
		{
			optionalPostPRev6 = value;
		}
	}

	
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) < 4)
		{
			TagPRE_P_REV_4 preRev4 = new TagPRE_P_REV_4();
			preRev4.Decode(frame, cursor, context);
			OptionalPRE_P_REV_4 = preRev4;
			return;
		}
		if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) == 4 || context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) == 5)
		{
			TagP_REV_4or5 pRev4or5 = new TagP_REV_4or5();
			pRev4or5.Decode(frame, cursor, context);
			OptionalP_REV_4or5 = pRev4or5;
			return;
		}
		if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) == 6)
		{
			TagP_REV_6 pRev6 = new TagP_REV_6();
			pRev6.Decode(frame, cursor, context);
			OptionalP_REV_6 = pRev6;
		}
		else if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
		{
			TagPOST_P_REV_6 postPRev6 = new TagPOST_P_REV_6();
			postPRev6.Decode(frame, cursor, context);
			OptionalPOST_P_REV_6 = postPRev6;
		}
	}

	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class TagPRE_P_REV_4
	{
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagP_REV_4or5
	{
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagP_REV_6
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagADDR_PRESENT_P_REV_6
		{
			private IeCdmaLayer2_AddressingFields_UL addressingFields;

			
			public IeCdmaLayer2_AddressingFields_UL addr
			{
				
				get
				{
					return addressingFields;
				}
				
				internal set
				{
					addressingFields = value;
				}
			}

			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeCdmaLayer2_AddressingFields_UL ieCdmaLayer2_AddressingFields_UL = new IeCdmaLayer2_AddressingFields_UL();
				ieCdmaLayer2_AddressingFields_UL.Decode(frame, cursor, context);
				addr = ieCdmaLayer2_AddressingFields_UL;
			}
		}

		private byte lacLength;

		private IeCdmaLayer2_ArqFields_UL arqFields;

		private TagADDR_PRESENT_P_REV_6 addressPresent;

		private IeCdmaLayer2_AuthenticationFields_UL authenticationFields;

		private IeCdmaLayer2_RadioEnvironmentReportFields_UL radioEnvironmentFields;

		
		public byte LAC_LENGTH
		{
			
			get
			{
				return lacLength;
			}
			
			internal set
			{
				lacLength = value;
			}
		}

		
		public IeCdmaLayer2_ArqFields_UL arq
		{
			
			get
			{
				return arqFields;
			}
			
			internal set
			{
				arqFields = value;
			}
		}

		
		public TagADDR_PRESENT_P_REV_6 OptionalADDR_PRESENT_P_REV_6
		{
			
			get
			{
				return addressPresent;
			}
			
			internal set
			{
				addressPresent = value;
			}
		}

		
		public IeCdmaLayer2_AuthenticationFields_UL auth
		{
			
			get
			{
				return authenticationFields;
			}
			
			internal set
			{
				authenticationFields = value;
			}
		}

		
		public IeCdmaLayer2_RadioEnvironmentReportFields_UL radioEnv
		{
			
			get
			{
				return radioEnvironmentFields;
			}
			
			internal set
			{
				radioEnvironmentFields = value;
			}
		}

		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			LAC_LENGTH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			cursor.PushBitLimit(LAC_LENGTH * 8 - 5);
			try
			{
				IeCdmaLayer2_ArqFields_UL ieCdmaLayer2_ArqFields_UL = new IeCdmaLayer2_ArqFields_UL();
				ieCdmaLayer2_ArqFields_UL.Decode(frame, cursor, context);
				arq = ieCdmaLayer2_ArqFields_UL;
				if (cursor.BitsLeft >= 7)
				{
					TagADDR_PRESENT_P_REV_6 addressPresentP_REV_6 = new TagADDR_PRESENT_P_REV_6();
					addressPresentP_REV_6.Decode(frame, cursor, context);
					OptionalADDR_PRESENT_P_REV_6 = addressPresentP_REV_6;
				}
				IeCdmaLayer2_AuthenticationFields_UL ieCdmaLayer2_AuthenticationFields_UL;
				ieCdmaLayer2_AuthenticationFields_UL = new IeCdmaLayer2_AuthenticationFields_UL();
				ieCdmaLayer2_AuthenticationFields_UL.Decode(frame, cursor, context);
				auth = ieCdmaLayer2_AuthenticationFields_UL;
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeCdmaLayer2_RadioEnvironmentReportFields_UL ieCdmaLayer2_RadioEnvironmentReportFields_UL = new IeCdmaLayer2_RadioEnvironmentReportFields_UL();
			ieCdmaLayer2_RadioEnvironmentReportFields_UL.Decode(frame, cursor, context);
			radioEnv = ieCdmaLayer2_RadioEnvironmentReportFields_UL;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class TagPOST_P_REV_6
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagADDR_PRESENT_P_REV_7
		{
			private IeCdmaLayer2_AddressingFields_UL addressingFields;

			
			public IeCdmaLayer2_AddressingFields_UL addr
			{
				
				get
				{
					return addressingFields;
				}
				
				internal set
				{
					addressingFields = value;
				}
			}

			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeCdmaLayer2_AddressingFields_UL ieCdmaLayer2_AddressingFields_UL = new IeCdmaLayer2_AddressingFields_UL();
				ieCdmaLayer2_AddressingFields_UL.Decode(frame, cursor, context);
				addr = ieCdmaLayer2_AddressingFields_UL;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_ENC_FIELDS_INCL
		{
			private byte sduEncryptMode;

			private byte encSeq;

			
			public byte SDU_ENCRYPT_MODE
			{
				
				get
				{
					return sduEncryptMode;
				}
				
				internal set
				{
					sduEncryptMode = value;
				}
			}

			
			public byte ENC_SEQ
			{
				
				get
				{
					return encSeq;
				}
				
				internal set
				{
					encSeq = value;
				}
			}

			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				SDU_ENCRYPT_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				ENC_SEQ = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private IeCdmaLayer2_ArqFields_UL arqFields;

		private TagADDR_PRESENT_P_REV_7 addressPresent;

		private IeCdmaLayer2_AuthenticationFields_UL authenticationFields;

		private byte encFieldsIncl;

		private TagINCL_ENC_FIELDS_INCL encFields;

		private IeCdmaLayer2_RadioEnvironmentReportFields_UL radioEnvironmentFields;

		
		public IeCdmaLayer2_ArqFields_UL arq
		{
			
			get
			{
				return arqFields;
			}
			
			internal set
			{
				arqFields = value;
			}
		}

		
		public TagADDR_PRESENT_P_REV_7 OptionalADDR_PRESENT_P_REV_7
		{
			
			get
			{
				return addressPresent;
			}
			
			internal set
			{
				addressPresent = value;
			}
		}

		
		public IeCdmaLayer2_AuthenticationFields_UL auth
		{
			
			get
			{
				return authenticationFields;
			}
			
			internal set
			{
				authenticationFields = value;
			}
		}

		
		public byte ENC_FIELDS_INCL
		{
			
			get
			{
				return encFieldsIncl;
			}
			
			internal set
			{
				encFieldsIncl = value;
			}
		}

		
		public TagINCL_ENC_FIELDS_INCL OptionalINCL_ENC_FIELDS_INCL
		{
			
			get
			{
				return encFields;
			}
			
			internal set
			{
				encFields = value;
			}
		}

		
		public IeCdmaLayer2_RadioEnvironmentReportFields_UL radioEnv
		{
			
			get
			{
				return radioEnvironmentFields;
			}
			
			internal set
			{
				radioEnvironmentFields = value;
			}
		}

		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeCdmaLayer2_ArqFields_UL ieCdmaLayer2_ArqFields_UL = new IeCdmaLayer2_ArqFields_UL();
			ieCdmaLayer2_ArqFields_UL.Decode(frame, cursor, context);
			arq = ieCdmaLayer2_ArqFields_UL;
			if (cursor.BitsLeft >= 7)
			{
				TagADDR_PRESENT_P_REV_7 addressPresentP_REV_7 = new TagADDR_PRESENT_P_REV_7();
				addressPresentP_REV_7.Decode(frame, cursor, context);
				OptionalADDR_PRESENT_P_REV_7 = addressPresentP_REV_7;
			}
			IeCdmaLayer2_AuthenticationFields_UL ieCdmaLayer2_AuthenticationFields_UL = new IeCdmaLayer2_AuthenticationFields_UL();
			ieCdmaLayer2_AuthenticationFields_UL.Decode(frame, cursor, context);
			auth = ieCdmaLayer2_AuthenticationFields_UL;
			ENC_FIELDS_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (ENC_FIELDS_INCL == 1)
			{
				TagINCL_ENC_FIELDS_INCL tagINCL_ENC_FIELDS_INCL = new TagINCL_ENC_FIELDS_INCL();
				tagINCL_ENC_FIELDS_INCL.Decode(frame, cursor, context);
				OptionalINCL_ENC_FIELDS_INCL = tagINCL_ENC_FIELDS_INCL;
			}
			IeCdmaLayer2_RadioEnvironmentReportFields_UL ieCdmaLayer2_RadioEnvironmentReportFields_UL = new IeCdmaLayer2_RadioEnvironmentReportFields_UL();
			ieCdmaLayer2_RadioEnvironmentReportFields_UL.Decode(frame, cursor, context);
			radioEnv = ieCdmaLayer2_RadioEnvironmentReportFields_UL;
		}
	}
}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNUM_3X_REC_ARRAY_ELEMENT
	{
		private byte scclIndex;

		private Ie_3X_NUM_SUP_SHO_ARRAY numSupShoArray;

		
		public byte SCCL_INDEX
		{
			
			get
			{
				return scclIndex;
			}
			
			internal set
			{
				scclIndex = value;
			}
		}

		
		public Ie_3X_NUM_SUP_SHO_ARRAY _3X_NUM_SUP_SHO_ARRAY
		{
			
			get
			{
				return numSupShoArray;
			}
			
			internal set
			{
				numSupShoArray = value;
			}
		}

		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte FOR_SCH_ID, IeFOR_SCH_ID_DATA_INTRA_STATE state)
		{
			SCCL_INDEX = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			byte iD;
			if (!state.TryGetValue(FOR_SCH_ID, SCCL_INDEX, out iD))
			{
				iD = 0;
				context.AddDecodingError("No SCCL info mapping to " + SCCL_INDEX);
			}
			Ie_3X_NUM_SUP_SHO_ARRAY ie_3X_NUM_SUP_SHO_ARRAY = new Ie_3X_NUM_SUP_SHO_ARRAY();
			ie_3X_NUM_SUP_SHO_ARRAY.Decode(frame, cursor, context, iD);
			_3X_NUM_SUP_SHO_ARRAY = ie_3X_NUM_SUP_SHO_ARRAY;
		}
	}
}
