using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma;

public partial class IeInformationRecords
{
	public partial class TagTYPE_00011010
	{
		public partial class TagRevA_TYPE_00011010
		{
			public partial class TagINCL_FLEX_SUPPORTED
			{
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					F_FCH_FLEX_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					R_FCH_FLEX_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					F_DCCH_FLEX_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					R_DCCH_FLEX_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					F_SCH_FLEX_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					R_SCH_FLEX_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}

				public TagINCL_FLEX_SUPPORTED()
				{
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagINCL_VAR_SUPPORTED
			{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_F_SCH_VAR_SUPPORTED
				{
					private ushort maxSumNumBitsC;

					private ushort maxSumNumBitsT;

					public ushort MAX_SUM_NUM_BITS_C
					{
						get
						{
							return maxSumNumBitsC;
						}
						internal set
						{
							maxSumNumBitsC = value;
						}
					}

					public ushort MAX_SUM_NUM_BITS_T
					{
						get
						{
							return maxSumNumBitsT;
						}
						internal set
						{
							maxSumNumBitsT = value;
						}
					}

					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						MAX_SUM_NUM_BITS_C = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						MAX_SUM_NUM_BITS_T = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
					}

					public TagINCL_F_SCH_VAR_SUPPORTED()
					{
					}
				}

				private byte fSchVarSupported;

				private byte rSchVarSupported;

				private TagINCL_F_SCH_VAR_SUPPORTED optionalInclFSchVarSupported;

				public byte F_SCH_VAR_SUPPORTED
				{
					get
					{
						return fSchVarSupported;
					}
					internal set
					{
						fSchVarSupported = value;
					}
				}

				public byte R_SCH_VAR_SUPPORTED
				{
					get
					{
						return rSchVarSupported;
					}
					internal set
					{
						rSchVarSupported = value;
					}
				}

				public TagINCL_F_SCH_VAR_SUPPORTED OptionalINCL_F_SCH_VAR_SUPPORTED
				{
					get
					{
						return optionalInclFSchVarSupported;
					}
					internal set
					{
						optionalInclFSchVarSupported = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					F_SCH_VAR_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					R_SCH_VAR_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if (F_SCH_VAR_SUPPORTED == 1)
					{
						TagINCL_VAR_SUPPORTED.TagINCL_F_SCH_VAR_SUPPORTED tagINCL_F_SCH_VAR_SUPPORTED = new TagINCL_VAR_SUPPORTED.TagINCL_F_SCH_VAR_SUPPORTED();
						tagINCL_F_SCH_VAR_SUPPORTED.Decode(frame, cursor, context);
						OptionalINCL_F_SCH_VAR_SUPPORTED = tagINCL_F_SCH_VAR_SUPPORTED;
					}
				}
			}
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public partial class TagTYPE_00011011
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_FCH_SUPPORTED
		{
			private IeFCH_TypeSpecificFields fchTypeSpecificFields;

			public IeFCH_TypeSpecificFields FCH_TypeSpecificFields
			{
				get
				{
					return fchTypeSpecificFields;
				}
				internal set
				{
					fchTypeSpecificFields = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeFCH_TypeSpecificFields ieFCH_TypeSpecificFields = new IeFCH_TypeSpecificFields();
				ieFCH_TypeSpecificFields.Decode(frame, cursor, context);
				FCH_TypeSpecificFields = ieFCH_TypeSpecificFields;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_DCCH_SUPPORTED
		{
			private IeDCCH_CapabilityTypeSpecificFields dcchCapabilityTypeSpecificFields;

			public IeDCCH_CapabilityTypeSpecificFields DCCH_CapabilityTypeSpecificFields
			{
				get
				{
					return dcchCapabilityTypeSpecificFields;
				}
				internal set
				{
					dcchCapabilityTypeSpecificFields = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeDCCH_CapabilityTypeSpecificFields ieDCCH_CapabilityTypeSpecificFields = new IeDCCH_CapabilityTypeSpecificFields();
				ieDCCH_CapabilityTypeSpecificFields.Decode(frame, cursor, context);
				DCCH_CapabilityTypeSpecificFields = ieDCCH_CapabilityTypeSpecificFields;
			}

			public TagINCL_DCCH_SUPPORTED()
			{
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_FOR_SCH_SUPPORTED
		{
			private IeFOR_SCH_TypeSpecificFields forSchTypeSpecificFields;

			public IeFOR_SCH_TypeSpecificFields FOR_SCH_TypeSpecificFields
			{
				get
				{
					return forSchTypeSpecificFields;
				}
				internal set
				{
					forSchTypeSpecificFields = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeFOR_SCH_TypeSpecificFields ieFOR_SCH_TypeSpecificFields = new IeFOR_SCH_TypeSpecificFields();
				ieFOR_SCH_TypeSpecificFields.Decode(frame, cursor, context);
				FOR_SCH_TypeSpecificFields = ieFOR_SCH_TypeSpecificFields;
			}

			public TagINCL_FOR_SCH_SUPPORTED()
			{
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_REV_SCH_SUPPORTED
		{
			private IeREV_SCH_TypeSpecificFields revSchTypeSpecificFields;

			public IeREV_SCH_TypeSpecificFields REV_SCH_TypeSpecificFields
			{
				get
				{
					return revSchTypeSpecificFields;
				}
				internal set
				{
					revSchTypeSpecificFields = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeREV_SCH_TypeSpecificFields ieREV_SCH_TypeSpecificFields = new IeREV_SCH_TypeSpecificFields();
				ieREV_SCH_TypeSpecificFields.Decode(frame, cursor, context);
				REV_SCH_TypeSpecificFields = ieREV_SCH_TypeSpecificFields;
			}

			public TagINCL_REV_SCH_SUPPORTED()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class TagINCL_RESERVED_1
		{
			private byte reserved1;
		}

		private byte otdSupported;

		private byte fchSupported;

		private TagINCL_FCH_SUPPORTED optionalInclFchSupported;

		private byte dcchSupported;

		private TagINCL_DCCH_SUPPORTED optionalInclDcchSupported;

		private byte forSchSupported;

		private TagINCL_FOR_SCH_SUPPORTED optionalInclForSchSupported;

		private byte revSchSupported;

		private TagINCL_REV_SCH_SUPPORTED optionalInclRevSchSupported;

		private TagINCL_RESERVED_1 optionalInclReserved1;

		private TagRevA optionalRevA;

		public byte OTD_SUPPORTED
		{
			get
			{
				return otdSupported;
			}
			internal set
			{
				otdSupported = value;
			}
		}

		public byte FCH_SUPPORTED
		{
			get
			{
				return fchSupported;
			}
			internal set
			{
				fchSupported = value;
			}
		}

		public TagINCL_FCH_SUPPORTED OptionalINCL_FCH_SUPPORTED
		{
			get
			{
				return optionalInclFchSupported;
			}
			internal set
			{
				optionalInclFchSupported = value;
			}
		}

		public byte DCCH_SUPPORTED
		{
			get
			{
				return dcchSupported;
			}
			internal set
			{
				dcchSupported = value;
			}
		}

		public TagINCL_DCCH_SUPPORTED OptionalINCL_DCCH_SUPPORTED
		{
			get
			{
				return optionalInclDcchSupported;
			}
			internal set
			{
				optionalInclDcchSupported = value;
			}
		}

		public byte FOR_SCH_SUPPORTED
		{
			get
			{
				return forSchSupported;
			}
			internal set
			{
				forSchSupported = value;
			}
		}

		public TagINCL_FOR_SCH_SUPPORTED OptionalINCL_FOR_SCH_SUPPORTED
		{
			get
			{
				return optionalInclForSchSupported;
			}
			internal set
			{
				optionalInclForSchSupported = value;
			}
		}

		public byte REV_SCH_SUPPORTED
		{
			get
			{
				return revSchSupported;
			}
			internal set
			{
				revSchSupported = value;
			}
		}

		public TagINCL_REV_SCH_SUPPORTED OptionalINCL_REV_SCH_SUPPORTED
		{
			get
			{
				return optionalInclRevSchSupported;
			}
			internal set
			{
				optionalInclRevSchSupported = value;
			}
		}

		public TagINCL_RESERVED_1 OptionalINCL_RESERVED_1
		{
			get
			{
				return optionalInclReserved1;
			}
			internal set
			{
				optionalInclReserved1 = value;
			}
		}

		public TagRevA OptionalRevA
		{
			get
			{
				return optionalRevA;
			}
			internal set
			{
				optionalRevA = value;
			}
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			OTD_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			FCH_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (FCH_SUPPORTED == 1)
			{
				TagINCL_FCH_SUPPORTED tagINCL_FCH_SUPPORTED = new TagINCL_FCH_SUPPORTED();
				tagINCL_FCH_SUPPORTED.Decode(frame, cursor, context);
				OptionalINCL_FCH_SUPPORTED = tagINCL_FCH_SUPPORTED;
			}
			DCCH_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DCCH_SUPPORTED == 1)
			{
				TagINCL_DCCH_SUPPORTED tagINCL_DCCH_SUPPORTED = new TagINCL_DCCH_SUPPORTED();
				tagINCL_DCCH_SUPPORTED.Decode(frame, cursor, context);
				OptionalINCL_DCCH_SUPPORTED = tagINCL_DCCH_SUPPORTED;
			}
			FOR_SCH_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (FOR_SCH_SUPPORTED == 1)
			{
				TagINCL_FOR_SCH_SUPPORTED tagINCL_FOR_SCH_SUPPORTED = new TagINCL_FOR_SCH_SUPPORTED();
				tagINCL_FOR_SCH_SUPPORTED.Decode(frame, cursor, context);
				OptionalINCL_FOR_SCH_SUPPORTED = tagINCL_FOR_SCH_SUPPORTED;
			}
			REV_SCH_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (REV_SCH_SUPPORTED == 1)
			{
				TagINCL_REV_SCH_SUPPORTED tagINCL_REV_SCH_SUPPORTED = new TagINCL_REV_SCH_SUPPORTED();
				tagINCL_REV_SCH_SUPPORTED.Decode(frame, cursor, context);
				OptionalINCL_REV_SCH_SUPPORTED = tagINCL_REV_SCH_SUPPORTED;
			}
			if (REV_SCH_SUPPORTED == 1 || FOR_SCH_SUPPORTED == 1)
			{
				TagINCL_RESERVED_1 tagINCL_RESERVED_ = new TagINCL_RESERVED_1();
				tagINCL_RESERVED_.Decode(frame, cursor, context);
				OptionalINCL_RESERVED_1 = tagINCL_RESERVED_;
			}
			if (cursor.BitsLeft >= 2 && context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
			{
				TagRevA tagRevA = new TagRevA();
				tagRevA.Decode(frame, cursor, context);
				OptionalRevA = tagRevA;
			}
		}

		public TagTYPE_00011011()
		{
		}
	}
}
