using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_HSPDSCH_Information_r11
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd384
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384
				{
					get;
					internal set;
				}

				public IeDL_HSPDSCH_TS_Configuration Optionaldl_HSPDSCH_TS_Configuration
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
					ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagstdd384 = ieAsn1OptionalBitmap;
					if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
					{
						IeDL_HSPDSCH_TS_Configuration ieDL_HSPDSCH_TS_Configuration = new IeDL_HSPDSCH_TS_Configuration();
						ieDL_HSPDSCH_TS_Configuration.Decode(frame, cursor, context);
						this.Optionaldl_HSPDSCH_TS_Configuration = ieDL_HSPDSCH_TS_Configuration;
					}
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd768
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768
				{
					get;
					internal set;
				}

				public IeDL_HSPDSCH_TS_Configuration_VHCR Optionaldl_HSPDSCH_TS_Configuration
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
					ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagstdd768 = ieAsn1OptionalBitmap;
					if (this.BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
					{
						IeDL_HSPDSCH_TS_Configuration_VHCR ieDL_HSPDSCH_TS_Configuration_VHCR = new IeDL_HSPDSCH_TS_Configuration_VHCR();
						ieDL_HSPDSCH_TS_Configuration_VHCR.Decode(frame, cursor, context);
						this.Optionaldl_HSPDSCH_TS_Configuration = ieDL_HSPDSCH_TS_Configuration_VHCR;
					}
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd128
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
				{
					get;
					internal set;
				}

				public IeHS_PDSCH_Midamble_Configuration_TDD128 Optionalhs_PDSCH_Midamble_Configuration_tdd128
				{
					get;
					internal set;
				}

				public IeDL_MultiCarrier_Information Optionaldl_MultiCarrier_Information
				{
					get;
					internal set;
				}

				public IeDummyIE OptionaltS0_Indicator
				{
					get;
					internal set;
				}

				public OutofSyncWindow? OptionaloutofSyncWindow
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
					ieAsn1OptionalBitmap.Decode(frame, cursor, context, 4);
					this.BitmapOfOptionalFlagstdd128 = ieAsn1OptionalBitmap;
					if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
					{
						IeHS_PDSCH_Midamble_Configuration_TDD128 ieHS_PDSCH_Midamble_Configuration_TDD = new IeHS_PDSCH_Midamble_Configuration_TDD128();
						ieHS_PDSCH_Midamble_Configuration_TDD.Decode(frame, cursor, context);
						this.Optionalhs_PDSCH_Midamble_Configuration_tdd128 = ieHS_PDSCH_Midamble_Configuration_TDD;
					}
					if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
					{
						IeDL_MultiCarrier_Information ieDL_MultiCarrier_Information = new IeDL_MultiCarrier_Information();
						ieDL_MultiCarrier_Information.Decode(frame, cursor, context);
						this.Optionaldl_MultiCarrier_Information = ieDL_MultiCarrier_Information;
					}
					if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(2))
					{
						IeDummyIE ieDummyIE = new IeDummyIE();
						ieDummyIE.Decode(frame, cursor, context);
						this.OptionaltS0_Indicator = ieDummyIE;
					}
					if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(3))
					{
						int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						this.OptionaloutofSyncWindow = new OutofSyncWindow?((OutofSyncWindow)num);
					}
				}
			}

			public byte _choice_4
			{
				get;
				internal set;
			}

			public Tagtdd.Tagtdd384 Optionaltdd384
			{
				get;
				internal set;
			}

			public Tagtdd.Tagtdd768 Optionaltdd768
			{
				get;
				internal set;
			}

			public Tagtdd.Tagtdd128 Optionaltdd128
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch (this._choice_4)
				{
				case 0:
				{
					Tagtdd.Tagtdd384 tagtdd = new Tagtdd.Tagtdd384();
					tagtdd.Decode(frame, cursor, context);
					this.Optionaltdd384 = tagtdd;
					break;
				}
				case 1:
				{
					Tagtdd.Tagtdd768 tagtdd2 = new Tagtdd.Tagtdd768();
					tagtdd2.Decode(frame, cursor, context);
					this.Optionaltdd768 = tagtdd2;
					break;
				}
				case 2:
				{
					Tagtdd.Tagtdd128 tagtdd3 = new Tagtdd.Tagtdd128();
					tagtdd3.Decode(frame, cursor, context);
					this.Optionaltdd128 = tagtdd3;
					break;
				}
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
			{
				get;
				internal set;
			}

			public IeDummyIE Optionaldl_64QAM_Configured
			{
				get;
				internal set;
			}

			public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagsfdd = ieAsn1OptionalBitmap;
				if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					IeDummyIE ieDummyIE = new IeDummyIE();
					ieDummyIE.Decode(frame, cursor, context);
					this.Optionaldl_64QAM_Configured = ieDummyIE;
				}
				if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
				{
					int num = 0;
					this.Optionalhs_DSCH_TBSizeTable = new HS_DSCH_TBSizeTable?((HS_DSCH_TBSizeTable)num);
				}
			}
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeHS_SCCH_Info_r9 Optionalhs_scch_Info
		{
			get;
			internal set;
		}

		public IeMeasurement_Feedback_Info_r11 Optionalmeasurement_feedback_Info
		{
			get;
			internal set;
		}

		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeDL_HSPDSCH_Information_r11.Tagtdd Optionaltdd
		{
			get;
			internal set;
		}

		public IeDL_HSPDSCH_Information_r11.Tagfdd Optionalfdd
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeHS_SCCH_Info_r9 ieHS_SCCH_Info_r = new IeHS_SCCH_Info_r9();
				ieHS_SCCH_Info_r.Decode(frame, cursor, context);
				this.Optionalhs_scch_Info = ieHS_SCCH_Info_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeMeasurement_Feedback_Info_r11 ieMeasurement_Feedback_Info_r = new IeMeasurement_Feedback_Info_r11();
				ieMeasurement_Feedback_Info_r.Decode(frame, cursor, context);
				this.Optionalmeasurement_feedback_Info = ieMeasurement_Feedback_Info_r;
			}
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
			case 0:
			{
				IeDL_HSPDSCH_Information_r11.Tagtdd tagtdd = new IeDL_HSPDSCH_Information_r11.Tagtdd();
				tagtdd.Decode(frame, cursor, context);
				this.Optionaltdd = tagtdd;
				break;
			}
			case 1:
			{
				IeDL_HSPDSCH_Information_r11.Tagfdd tagfdd = new IeDL_HSPDSCH_Information_r11.Tagfdd();
				tagfdd.Decode(frame, cursor, context);
				this.Optionalfdd = tagfdd;
				break;
			}
			}
		}
	}
}
