using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_InformationPerRL_r7
	{
		/// <summary>
        /// Gets  BitmapOfOptionalFlags 
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte _choice_2 { get; internal set; }

		/// <summary>
        /// Gets  Optionalfdd 
		/// </summary>
        public Tagfdd Optionalfdd { get; internal set; }

		/// <summary>
        /// Gets  Optionaltdd 
		/// </summary>
        public IePrimaryCCPCH_Info_r4 Optionaltdd { get; internal set; }

		/// <summary>
        /// Gets  Optionaldl_dpchInfo 
		/// </summary>
        public Tagdl_dpchInfo Optionaldl_dpchInfo { get; internal set; }

		/// <summary>
        /// Gets  Optionale_AGCH_Information 
		/// </summary>
        public IeE_AGCH_Information_r7 Optionale_AGCH_Information { get; internal set; }

        public byte _choice_6 { get; internal set; }

		/// <summary>
        /// Gets  Optionalfdd_1 
		/// </summary>
        public Tagfdd_1 Optionalfdd_1 { get; internal set; }

		/// <summary>
        /// Gets  Optionaltdd_1 
		/// </summary>
        public Tagtdd_1 Optionaltdd_1 { get; internal set; }

		/// <summary>
        /// Gets  Optionalcell_id 
		/// </summary>
        public IeCellIdentity Optionalcell_id { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			IeAsn1OptionalBitmap TmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			TmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = TmpBitmapOfOptionalFlags;

			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		Tagfdd TmpOptionalfdd;

		IePrimaryCCPCH_Info_r4 TmpOptionaltdd;

		Tagdl_dpchInfo TmpOptionaldl_dpchInfo;

		IeE_AGCH_Information_r7 TmpOptionale_AGCH_Information;

		Tagfdd_1 TmpOptionalfdd_1;

		Tagtdd_1 TmpOptionaltdd_1;

		IeCellIdentity TmpOptionalcell_id;

			switch(_choice_2) 
			{

			case 0:

				TmpOptionalfdd = new Tagfdd();
				TmpOptionalfdd.Decode(frame, cursor, context);
				Optionalfdd = TmpOptionalfdd;
				break;



			case 1:

				TmpOptionaltdd = new IePrimaryCCPCH_Info_r4();
				TmpOptionaltdd.Decode(frame, cursor, context);
				Optionaltdd = TmpOptionaltdd;
				break;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TmpOptionaldl_dpchInfo = new Tagdl_dpchInfo();
				TmpOptionaldl_dpchInfo.Decode(frame, cursor, context);
				Optionaldl_dpchInfo = TmpOptionaldl_dpchInfo;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				TmpOptionale_AGCH_Information = new IeE_AGCH_Information_r7();
				TmpOptionale_AGCH_Information.Decode(frame, cursor, context);
				Optionale_AGCH_Information = TmpOptionale_AGCH_Information;
			}

			_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch(_choice_6) 
			{

			case 0:

				TmpOptionalfdd_1 = new Tagfdd_1();
				TmpOptionalfdd_1.Decode(frame, cursor, context);
				Optionalfdd_1 = TmpOptionalfdd_1;
				break;



			case 1:

				TmpOptionaltdd_1 = new Tagtdd_1();
				TmpOptionaltdd_1.Decode(frame, cursor, context);
				Optionaltdd_1 = TmpOptionaltdd_1;
				break;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				TmpOptionalcell_id = new IeCellIdentity();
				TmpOptionalcell_id.Decode(frame, cursor, context);
				Optionalcell_id = TmpOptionalcell_id;
			}
		}

		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd
		{
			/// <summary>
            /// Gets  primaryCPICH_Info 
			/// </summary>
			public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }

			/// <summary>
            /// Gets  servingHSDSCH_RL_indicator 
			/// </summary>
			public byte servingHSDSCH_RL_indicator { get; internal set; }

			/// <summary>
            /// Gets  servingEDCH_RL_indicator 
			/// </summary>
			public byte servingEDCH_RL_indicator { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			IePrimaryCPICH_Info TmpprimaryCPICH_Info = new IePrimaryCPICH_Info();
			TmpprimaryCPICH_Info.Decode(frame, cursor, context);
			primaryCPICH_Info = TmpprimaryCPICH_Info;


				servingHSDSCH_RL_indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				servingEDCH_RL_indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagdl_dpchInfo
		{
			public byte _choice_4 { get; internal set; }

			/// <summary>
            /// Gets  Optionaldl_DPCH_InfoPerRL 
			/// </summary>
			public IeDL_DPCH_InfoPerRL_r7 Optionaldl_DPCH_InfoPerRL { get; internal set; }

			/// <summary>
            /// Gets  Optionaldl_FDPCH_InfoPerRL 
			/// </summary>
			public IeDL_FDPCH_InfoPerRL_r7 Optionaldl_FDPCH_InfoPerRL { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			IeDL_DPCH_InfoPerRL_r7 TmpOptionaldl_DPCH_InfoPerRL;

			IeDL_FDPCH_InfoPerRL_r7 TmpOptionaldl_FDPCH_InfoPerRL;

				switch(_choice_4) 
				{

				case 0:

					TmpOptionaldl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL_r7();
					TmpOptionaldl_DPCH_InfoPerRL.Decode(frame, cursor, context);
					Optionaldl_DPCH_InfoPerRL = TmpOptionaldl_DPCH_InfoPerRL;
					break;



				case 1:

					TmpOptionaldl_FDPCH_InfoPerRL = new IeDL_FDPCH_InfoPerRL_r7();
					TmpOptionaldl_FDPCH_InfoPerRL.Decode(frame, cursor, context);
					Optionaldl_FDPCH_InfoPerRL = TmpOptionaldl_FDPCH_InfoPerRL;
					break;
				}
			}
		}

		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd_1
		{
			/// <summary>
            /// Gets  BitmapOfOptionalFlagsfdd_1 
			/// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }

			/// <summary>
            /// Gets  Optionale_HICH_Info 
			/// </summary>
			public Tage_HICH_Info Optionale_HICH_Info { get; internal set; }

			/// <summary>
            /// Gets  Optionale_RGCH_Info 
			/// </summary>
			public Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			IeAsn1OptionalBitmap TmpBitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
			TmpBitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlagsfdd_1 = TmpBitmapOfOptionalFlagsfdd_1;

			Tage_HICH_Info TmpOptionale_HICH_Info;

			Tage_RGCH_Info TmpOptionale_RGCH_Info;
				if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
				{
					TmpOptionale_HICH_Info = new Tage_HICH_Info();
					TmpOptionale_HICH_Info.Decode(frame, cursor, context);
					Optionale_HICH_Info = TmpOptionale_HICH_Info;
				}
				if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(1))
				{
					TmpOptionale_RGCH_Info = new Tage_RGCH_Info();
					TmpOptionale_RGCH_Info.Decode(frame, cursor, context);
					Optionale_RGCH_Info = TmpOptionale_RGCH_Info;
				}
			}

			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tage_HICH_Info
			{
				public byte _choice_8 { get; internal set; }

				/// <summary>
                /// Gets  Optionale_HICH_Information 
				/// </summary>
				public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }

				/// <summary>
                /// Gets  OptionalreleaseIndicator 
				/// </summary>
				public TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				IeE_HICH_Information TmpOptionale_HICH_Information;

				TagreleaseIndicator TmpOptionalreleaseIndicator;

					switch(_choice_8) 
					{

					case 0:

						TmpOptionale_HICH_Information = new IeE_HICH_Information();
						TmpOptionale_HICH_Information.Decode(frame, cursor, context);
						Optionale_HICH_Information = TmpOptionale_HICH_Information;
						break;



					case 1:

						TmpOptionalreleaseIndicator = new TagreleaseIndicator();
						TmpOptionalreleaseIndicator.Decode(frame, cursor, context);
						OptionalreleaseIndicator = TmpOptionalreleaseIndicator;
						break;
					}
				}

				[Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagreleaseIndicator
				{
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
					}
				}
			}

			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tage_RGCH_Info
			{
				public byte _choice_10 { get; internal set; }

				/// <summary>
                /// Gets  Optionale_RGCH_Information 
				/// </summary>
				public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }

				/// <summary>
                /// Gets  OptionalreleaseIndicator_1 
				/// </summary>
				public TagreleaseIndicator_1 OptionalreleaseIndicator_1 { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					_choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				IeE_RGCH_Information TmpOptionale_RGCH_Information;

				TagreleaseIndicator_1 TmpOptionalreleaseIndicator_1;

					switch(_choice_10) 
					{

					case 0:

						TmpOptionale_RGCH_Information = new IeE_RGCH_Information();
						TmpOptionale_RGCH_Information.Decode(frame, cursor, context);
						Optionale_RGCH_Information = TmpOptionale_RGCH_Information;
						break;



					case 1:

						TmpOptionalreleaseIndicator_1 = new TagreleaseIndicator_1();
						TmpOptionalreleaseIndicator_1.Decode(frame, cursor, context);
						OptionalreleaseIndicator_1 = TmpOptionalreleaseIndicator_1;
						break;
					}
				}

				[Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagreleaseIndicator_1
				{
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
					}
				}
			}
		}

		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd_1
		{
			public byte _choice_12 { get; internal set; }

			/// <summary>
            /// Gets  Optionaltdd384_tdd768 
			/// </summary>
			public Tagtdd384_tdd768 Optionaltdd384_tdd768 { get; internal set; }

			/// <summary>
            /// Gets  Optionaltdd128 
			/// </summary>
			public Tagtdd128 Optionaltdd128 { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				_choice_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			Tagtdd384_tdd768 TmpOptionaltdd384_tdd768;

			Tagtdd128 TmpOptionaltdd128;

				switch(_choice_12) 
				{

				case 0:

					TmpOptionaltdd384_tdd768 = new Tagtdd384_tdd768();
					TmpOptionaltdd384_tdd768.Decode(frame, cursor, context);
					Optionaltdd384_tdd768 = TmpOptionaltdd384_tdd768;
					break;



				case 1:

					TmpOptionaltdd128 = new Tagtdd128();
					TmpOptionaltdd128.Decode(frame, cursor, context);
					Optionaltdd128 = TmpOptionaltdd128;
					break;
				}
			}

			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd384_tdd768
			{
				/// <summary>
                /// Gets  BitmapOfOptionalFlagstdd384_tdd768 
				/// </summary>
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_tdd768 { get; internal set; }

				/// <summary>
                /// Gets  Optionale_HICH_Info 
				/// </summary>
				public IeE_HICH_Information_TDD384_768 Optionale_HICH_Info { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

				IeAsn1OptionalBitmap TmpBitmapOfOptionalFlagstdd384_tdd768 = new IeAsn1OptionalBitmap();
				TmpBitmapOfOptionalFlagstdd384_tdd768.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagstdd384_tdd768 = TmpBitmapOfOptionalFlagstdd384_tdd768;

				IeE_HICH_Information_TDD384_768 TmpOptionale_HICH_Info;
					if (BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(0))
					{
						TmpOptionale_HICH_Info = new IeE_HICH_Information_TDD384_768();
						TmpOptionale_HICH_Info.Decode(frame, cursor, context);
						Optionale_HICH_Info = TmpOptionale_HICH_Info;
					}
				}
			}

			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd128
			{
				/// <summary>
                /// Gets  BitmapOfOptionalFlagstdd128 
				/// </summary>
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

				/// <summary>
                /// Gets  Optionale_HICH_Info 
				/// </summary>
				public IeE_HICH_Information_TDD128 Optionale_HICH_Info { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

				IeAsn1OptionalBitmap TmpBitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
				TmpBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagstdd128 = TmpBitmapOfOptionalFlagstdd128;

				IeE_HICH_Information_TDD128 TmpOptionale_HICH_Info;
					if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
					{
						TmpOptionale_HICH_Info = new IeE_HICH_Information_TDD128();
						TmpOptionale_HICH_Info.Decode(frame, cursor, context);
						Optionale_HICH_Info = TmpOptionale_HICH_Info;
					}
				}
			}
		}

	}
}
