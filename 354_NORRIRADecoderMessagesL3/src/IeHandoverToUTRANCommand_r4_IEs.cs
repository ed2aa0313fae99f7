using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHandoverToUTRANCommand_r4_IEs
	{
		/// <summary></summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		/// <summary></summary>
		public IeU_RNTI_Short new_U_RNTI { get; internal set; }
		/// <summary></summary>
		public CipheringAlgorithm ? OptionalcipheringAlgorithm { get; internal set; }
		/// <summary></summary>
		public byte _choice_2 { get; internal set; }
		/// <summary></summary>
		public Tagcomplete Optionalcomplete { get; internal set; }
		/// <summary></summary>
		public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }
		/// <summary></summary>
		public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power { get; internal set; }
		/// <summary></summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
			IeU_RNTI_Short new_U_RNTILocal = new IeU_RNTI_Short();
			new_U_RNTILocal.Decode(frame, cursor, context);
			new_U_RNTI = new_U_RNTILocal;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int OptionalcipheringAlgorithmLocal;
				OptionalcipheringAlgorithmLocal = (int) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				OptionalcipheringAlgorithm = (CipheringAlgorithm) OptionalcipheringAlgorithmLocal;
			}
			_choice_2 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch (_choice_2)
			{
				case 0:
				{
					Tagcomplete OptionalcompleteLocal = new Tagcomplete();
					OptionalcompleteLocal.Decode(frame, cursor, context);
					Optionalcomplete = OptionalcompleteLocal;
					break;
				}
				case 1:
				{
					Tagpreconfiguration OptionalpreconfigurationLocal = new Tagpreconfiguration();
					OptionalpreconfigurationLocal.Decode(frame, cursor, context);
					Optionalpreconfiguration = OptionalpreconfigurationLocal;
					break;
				}
			}
			IeMaxAllowedUL_TX_Power maxAllowedUL_TX_PowerLocal = new IeMaxAllowedUL_TX_Power();
			maxAllowedUL_TX_PowerLocal.Decode(frame, cursor, context);
			maxAllowedUL_TX_Power = maxAllowedUL_TX_PowerLocal;
		}
		/// <summary></summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagcomplete
		{
			/// <summary></summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }
			/// <summary></summary>
			public IeSRB_InformationSetupList srb_InformationSetupList { get; internal set; }
			/// <summary></summary>
			public IeRAB_InformationSetupList_r4 Optionalrab_InformationSetupList { get; internal set; }
			/// <summary></summary>
			public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo { get; internal set; }
			/// <summary></summary>
			public IeUL_AddReconfTransChInfoList ul_AddReconfTransChInfoList { get; internal set; }
			/// <summary></summary>
			public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo { get; internal set; }
			/// <summary></summary>
			public IeDL_AddReconfTransChInfoList_r4 dl_AddReconfTransChInfoList { get; internal set; }
			/// <summary></summary>
			public IeUL_DPCH_Info_r4 ul_DPCH_Info { get; internal set; }
			/// <summary></summary>
			public byte _choice_4 { get; internal set; }
			/// <summary></summary>
			public Tagfdd Optionalfdd { get; internal set; }
			/// <summary></summary>
			public Tagtdd Optionaltdd { get; internal set; }
			/// <summary></summary>
			public IeDL_CommonInformation_r4 dl_CommonInformation { get; internal set; }
			/// <summary></summary>
			public IeDL_InformationPerRL_List_r4 dl_InformationPerRL_List { get; internal set; }
			/// <summary></summary>
			public IeFrequencyInfo frequencyInfo { get; internal set; }
			/// <summary></summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap BitmapOfOptionalFlagscompleteLocal = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagscompleteLocal.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagscomplete = BitmapOfOptionalFlagscompleteLocal;
				IeSRB_InformationSetupList srb_InformationSetupListLocal = new IeSRB_InformationSetupList();
				srb_InformationSetupListLocal.Decode(frame, cursor, context);
				srb_InformationSetupList = srb_InformationSetupListLocal;
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
				{
					IeRAB_InformationSetupList_r4 Optionalrab_InformationSetupListLocal = new IeRAB_InformationSetupList_r4();
					Optionalrab_InformationSetupListLocal.Decode(frame, cursor, context);
					Optionalrab_InformationSetupList = Optionalrab_InformationSetupListLocal;
				}
				IeUL_CommonTransChInfo_r4 ul_CommonTransChInfoLocal = new IeUL_CommonTransChInfo_r4();
				ul_CommonTransChInfoLocal.Decode(frame, cursor, context);
				ul_CommonTransChInfo = ul_CommonTransChInfoLocal;
				IeUL_AddReconfTransChInfoList ul_AddReconfTransChInfoListLocal = new IeUL_AddReconfTransChInfoList();
				ul_AddReconfTransChInfoListLocal.Decode(frame, cursor, context);
				ul_AddReconfTransChInfoList = ul_AddReconfTransChInfoListLocal;
				IeDL_CommonTransChInfo_r4 dl_CommonTransChInfoLocal = new IeDL_CommonTransChInfo_r4();
				dl_CommonTransChInfoLocal.Decode(frame, cursor, context);
				dl_CommonTransChInfo = dl_CommonTransChInfoLocal;
				IeDL_AddReconfTransChInfoList_r4 dl_AddReconfTransChInfoListLocal = new IeDL_AddReconfTransChInfoList_r4();
				dl_AddReconfTransChInfoListLocal.Decode(frame, cursor, context);
				dl_AddReconfTransChInfoList = dl_AddReconfTransChInfoListLocal;
				IeUL_DPCH_Info_r4 ul_DPCH_InfoLocal = new IeUL_DPCH_Info_r4();
				ul_DPCH_InfoLocal.Decode(frame, cursor, context);
				ul_DPCH_Info = ul_DPCH_InfoLocal;
				_choice_4 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				switch (_choice_4)
				{
					case 0:
					{
						Tagfdd OptionalfddLocal = new Tagfdd();
						OptionalfddLocal.Decode(frame, cursor, context);
						Optionalfdd = OptionalfddLocal;
						break;
					}
					case 1:
					{
						Tagtdd OptionaltddLocal = new Tagtdd();
						OptionaltddLocal.Decode(frame, cursor, context);
						Optionaltdd = OptionaltddLocal;
						break;
					}
				}
				IeDL_CommonInformation_r4 dl_CommonInformationLocal = new IeDL_CommonInformation_r4();
				dl_CommonInformationLocal.Decode(frame, cursor, context);
				dl_CommonInformation = dl_CommonInformationLocal;
				IeDL_InformationPerRL_List_r4 dl_InformationPerRL_ListLocal = new IeDL_InformationPerRL_List_r4();
				dl_InformationPerRL_ListLocal.Decode(frame, cursor, context);
				dl_InformationPerRL_List = dl_InformationPerRL_ListLocal;
				IeFrequencyInfo frequencyInfoLocal = new IeFrequencyInfo();
				frequencyInfoLocal.Decode(frame, cursor, context);
				frequencyInfo = frequencyInfoLocal;
			}
			/// <summary></summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagfdd
			{
				/// <summary></summary>
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
				/// <summary></summary>
				public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
				/// <summary></summary>
				public IeCPCH_SetInfo Optionaldummy2 { get; internal set; }
				/// <summary></summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap BitmapOfOptionalFlagsfddLocal = new IeAsn1OptionalBitmap();
					BitmapOfOptionalFlagsfddLocal.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfddLocal;
					if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
					{
						IeDL_PDSCH_Information OptionaldummyLocal = new IeDL_PDSCH_Information();
						OptionaldummyLocal.Decode(frame, cursor, context);
						Optionaldummy = OptionaldummyLocal;
					}
					if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
					{
						IeCPCH_SetInfo Optionaldummy2Local = new IeCPCH_SetInfo();
						Optionaldummy2Local.Decode(frame, cursor, context);
						Optionaldummy2 = Optionaldummy2Local;
					}
				}
			}
			/// <summary></summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd
			{
				/// <summary></summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
		/// <summary></summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagpreconfiguration
		{
			/// <summary></summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration { get; internal set; }
			/// <summary></summary>
			public byte _choice_6 { get; internal set; }
			/// <summary></summary>
			public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }
			/// <summary></summary>
			public TagdefaultConfig OptionaldefaultConfig { get; internal set; }
			/// <summary></summary>
			public IeRAB_Info_Post Optionalrab_Info { get; internal set; }
			/// <summary></summary>
			public byte _choice_8 { get; internal set; }
			/// <summary></summary>
			public Tagfdd_1 Optionalfdd_1 { get; internal set; }
			/// <summary></summary>
			public Tagtdd_1 Optionaltdd_1 { get; internal set; }
			/// <summary></summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfigurationLocal = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagspreconfigurationLocal.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagspreconfiguration = BitmapOfOptionalFlagspreconfigurationLocal;
				_choice_6 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				switch (_choice_6)
				{
					case 0:
					{
						IePredefinedConfigIdentity OptionalpredefinedConfigIdentityLocal = new IePredefinedConfigIdentity();
						OptionalpredefinedConfigIdentityLocal.Decode(frame, cursor, context);
						OptionalpredefinedConfigIdentity = OptionalpredefinedConfigIdentityLocal;
						break;
					}
					case 1:
					{
						TagdefaultConfig OptionaldefaultConfigLocal = new TagdefaultConfig();
						OptionaldefaultConfigLocal.Decode(frame, cursor, context);
						OptionaldefaultConfig = OptionaldefaultConfigLocal;
						break;
					}
				}
				if (BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0))
				{
					IeRAB_Info_Post Optionalrab_InfoLocal = new IeRAB_Info_Post();
					Optionalrab_InfoLocal.Decode(frame, cursor, context);
					Optionalrab_Info = Optionalrab_InfoLocal;
				}
				_choice_8 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				switch (_choice_8)
				{
					case 0:
					{
						Tagfdd_1 Optionalfdd_1Local = new Tagfdd_1();
						Optionalfdd_1Local.Decode(frame, cursor, context);
						Optionalfdd_1 = Optionalfdd_1Local;
						break;
					}
					case 1:
					{
						Tagtdd_1 Optionaltdd_1Local = new Tagtdd_1();
						Optionaltdd_1Local.Decode(frame, cursor, context);
						Optionaltdd_1 = Optionaltdd_1Local;
						break;
					}
				}
			}
			/// <summary></summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagdefaultConfig
			{
				/// <summary></summary>
				public DefaultConfigMode defaultConfigMode { get; internal set; }
				/// <summary></summary>
				public IeDefaultConfigIdentity_r4 defaultConfigIdentity { get; internal set; }
				/// <summary></summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					int defaultConfigModeLocal;
					defaultConfigModeLocal = (int) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					defaultConfigMode = (DefaultConfigMode) defaultConfigModeLocal;
					IeDefaultConfigIdentity_r4 defaultConfigIdentityLocal = new IeDefaultConfigIdentity_r4();
					defaultConfigIdentityLocal.Decode(frame, cursor, context);
					defaultConfigIdentity = defaultConfigIdentityLocal;
				}
			}
			/// <summary></summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagfdd_1
			{
				/// <summary></summary>
				public IeUL_DPCH_InfoPostFDD ul_DPCH_Info { get; internal set; }
				/// <summary></summary>
				public IeDL_CommonInformationPost dl_CommonInformationPost { get; internal set; }
				/// <summary></summary>
				public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List { get; internal set; }
				/// <summary></summary>
				public IeFrequencyInfoFDD frequencyInfo { get; internal set; }
				/// <summary></summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeUL_DPCH_InfoPostFDD ul_DPCH_InfoLocal = new IeUL_DPCH_InfoPostFDD();
					ul_DPCH_InfoLocal.Decode(frame, cursor, context);
					ul_DPCH_Info = ul_DPCH_InfoLocal;
					IeDL_CommonInformationPost dl_CommonInformationPostLocal = new IeDL_CommonInformationPost();
					dl_CommonInformationPostLocal.Decode(frame, cursor, context);
					dl_CommonInformationPost = dl_CommonInformationPostLocal;
					IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_ListLocal = new IeDL_InformationPerRL_ListPostFDD();
					dl_InformationPerRL_ListLocal.Decode(frame, cursor, context);
					dl_InformationPerRL_List = dl_InformationPerRL_ListLocal;
					IeFrequencyInfoFDD frequencyInfoLocal = new IeFrequencyInfoFDD();
					frequencyInfoLocal.Decode(frame, cursor, context);
					frequencyInfo = frequencyInfoLocal;
				}
			}
			/// <summary></summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd_1
			{
				/// <summary></summary>
				public byte _choice_10 { get; internal set; }
				/// <summary></summary>
				public Tagtdd384 Optionaltdd384 { get; internal set; }
				/// <summary></summary>
				public Tagtdd128 Optionaltdd128 { get; internal set; }
				/// <summary></summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_10 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					switch (_choice_10)
					{
						case 0:
						{
							Tagtdd384 Optionaltdd384Local = new Tagtdd384();
							Optionaltdd384Local.Decode(frame, cursor, context);
							Optionaltdd384 = Optionaltdd384Local;
							break;
						}
						case 1:
						{
							Tagtdd128 Optionaltdd128Local = new Tagtdd128();
							Optionaltdd128Local.Decode(frame, cursor, context);
							Optionaltdd128 = Optionaltdd128Local;
							break;
						}
					}
				}
				/// <summary></summary>
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagtdd384
				{
					/// <summary></summary>
					public IeUL_DPCH_InfoPostTDD ul_DPCH_Info { get; internal set; }
					/// <summary></summary>
					public IeDL_InformationPerRL_PostTDD dl_InformationPerRL { get; internal set; }
					/// <summary></summary>
					public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
					/// <summary></summary>
					public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }
					/// <summary></summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeUL_DPCH_InfoPostTDD ul_DPCH_InfoLocal = new IeUL_DPCH_InfoPostTDD();
						ul_DPCH_InfoLocal.Decode(frame, cursor, context);
						ul_DPCH_Info = ul_DPCH_InfoLocal;
						IeDL_InformationPerRL_PostTDD dl_InformationPerRLLocal = new IeDL_InformationPerRL_PostTDD();
						dl_InformationPerRLLocal.Decode(frame, cursor, context);
						dl_InformationPerRL = dl_InformationPerRLLocal;
						IeFrequencyInfoTDD frequencyInfoLocal = new IeFrequencyInfoTDD();
						frequencyInfoLocal.Decode(frame, cursor, context);
						frequencyInfo = frequencyInfoLocal;
						IePrimaryCCPCH_TX_Power primaryCCPCH_TX_PowerLocal = new IePrimaryCCPCH_TX_Power();
						primaryCCPCH_TX_PowerLocal.Decode(frame, cursor, context);
						primaryCCPCH_TX_Power = primaryCCPCH_TX_PowerLocal;
					}
				}
				/// <summary></summary>
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagtdd128
				{
					/// <summary></summary>
					public IeUL_DPCH_InfoPostTDD_LCR_r4 ul_DPCH_Info { get; internal set; }
					/// <summary></summary>
					public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL { get; internal set; }
					/// <summary></summary>
					public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
					/// <summary></summary>
					public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }
					/// <summary></summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeUL_DPCH_InfoPostTDD_LCR_r4 ul_DPCH_InfoLocal = new IeUL_DPCH_InfoPostTDD_LCR_r4();
						ul_DPCH_InfoLocal.Decode(frame, cursor, context);
						ul_DPCH_Info = ul_DPCH_InfoLocal;
						IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRLLocal = new IeDL_InformationPerRL_PostTDD_LCR_r4();
						dl_InformationPerRLLocal.Decode(frame, cursor, context);
						dl_InformationPerRL = dl_InformationPerRLLocal;
						IeFrequencyInfoTDD frequencyInfoLocal = new IeFrequencyInfoTDD();
						frequencyInfoLocal.Decode(frame, cursor, context);
						frequencyInfo = frequencyInfoLocal;
						IePrimaryCCPCH_TX_Power primaryCCPCH_TX_PowerLocal = new IePrimaryCCPCH_TX_Power();
						primaryCCPCH_TX_PowerLocal.Decode(frame, cursor, context);
						primaryCCPCH_TX_Power = primaryCCPCH_TX_PowerLocal;
					}
				}
			}
		}
	}
}
