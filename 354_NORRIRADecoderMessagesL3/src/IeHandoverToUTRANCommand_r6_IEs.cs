using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHandoverToUTRANCommand_r6_IEs
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagcomplete
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete
			{
				get;
				internal set;
			}
			public IeSRB_InformationSetupList_r6 srb_InformationSetupList
			{
				get;
				internal set;
			}
			public IeRAB_InformationSetupList_r6 Optionalrab_InformationSetupList
			{
				get;
				internal set;
			}
			public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo
			{
				get;
				internal set;
			}
			public IeUL_AddReconfTransChInfoList_r6 ul_AddReconfTransChInfoList
			{
				get;
				internal set;
			}
			public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo
			{
				get;
				internal set;
			}
			public IeDL_AddReconfTransChInfoList_r5 dl_AddReconfTransChInfoList
			{
				get;
				internal set;
			}
			public IeUL_DPCH_Info_r6 ul_DPCH_Info
			{
				get;
				internal set;
			}
			public IeUL_EDCH_Information_r6 Optionalul_EDCH_Information
			{
				get;
				internal set;
			}
			public IeDL_HSPDSCH_Information_r6 Optionaldl_HSPDSCH_Information
			{
				get;
				internal set;
			}
			public IeDL_CommonInformation_r6 dl_CommonInformation
			{
				get;
				internal set;
			}
			public IeDL_InformationPerRL_List_r6 dl_InformationPerRL_List
			{
				get;
				internal set;
			}
			public IeFrequencyInfo frequencyInfo
			{
				get;
				internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var _tmpV6 = new IeAsn1OptionalBitmap();
				_tmpV6.Decode(frame, cursor, context, 3);
				BitmapOfOptionalFlagscomplete = _tmpV6;
				var _tmpV7 = new IeSRB_InformationSetupList_r6();
				_tmpV7.Decode(frame, cursor, context);
				srb_InformationSetupList = _tmpV7;
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
				{
					var _tmpV8 = new IeRAB_InformationSetupList_r6();
					_tmpV8.Decode(frame, cursor, context);
					Optionalrab_InformationSetupList = _tmpV8;
				}
				var _tmpV9 = new IeUL_CommonTransChInfo_r4();
				_tmpV9.Decode(frame, cursor, context);
				ul_CommonTransChInfo = _tmpV9;
				var _tmpV10 = new IeUL_AddReconfTransChInfoList_r6();
				_tmpV10.Decode(frame, cursor, context);
				ul_AddReconfTransChInfoList = _tmpV10;
				var _tmpV11 = new IeDL_CommonTransChInfo_r4();
				_tmpV11.Decode(frame, cursor, context);
				dl_CommonTransChInfo = _tmpV11;
				var _tmpV12 = new IeDL_AddReconfTransChInfoList_r5();
				_tmpV12.Decode(frame, cursor, context);
				dl_AddReconfTransChInfoList = _tmpV12;
				var _tmpV13 = new IeUL_DPCH_Info_r6();
				_tmpV13.Decode(frame, cursor, context);
				ul_DPCH_Info = _tmpV13;
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
				{
					var _tmpV14 = new IeUL_EDCH_Information_r6();
					_tmpV14.Decode(frame, cursor, context);
					Optionalul_EDCH_Information = _tmpV14;
				}
				if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
				{
					var _tmpV15 = new IeDL_HSPDSCH_Information_r6();
					_tmpV15.Decode(frame, cursor, context);
					Optionaldl_HSPDSCH_Information = _tmpV15;
				}
				var _tmpV16 = new IeDL_CommonInformation_r6();
				_tmpV16.Decode(frame, cursor, context);
				dl_CommonInformation = _tmpV16;
				var _tmpV17 = new IeDL_InformationPerRL_List_r6();
				_tmpV17.Decode(frame, cursor, context);
				dl_InformationPerRL_List = _tmpV17;
				var _tmpV18 = new IeFrequencyInfo();
				_tmpV18.Decode(frame, cursor, context);
				frequencyInfo = _tmpV18;
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagpreconfiguration
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagdefaultConfig
			{
				public DefaultConfigMode defaultConfigMode
				{
					get;
					internal set;
				}
				public IeDefaultConfigIdentity_r6 defaultConfigIdentity
				{
					get;
					internal set;
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					int _tmpV26 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					defaultConfigMode = (DefaultConfigMode)_tmpV26;
					var _tmpV27 = new IeDefaultConfigIdentity_r6();
					_tmpV27.Decode(frame, cursor, context);
					defaultConfigIdentity = _tmpV27;
				}
			}
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagfdd
			{
				public IeUL_DPCH_InfoPostFDD ul_DPCH_Info
				{
					get;
					internal set;
				}
				public IeDL_CommonInformationPost dl_CommonInformationPost
				{
					get;
					internal set;
				}
				public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List
				{
					get;
					internal set;
				}
				public IeFrequencyInfoFDD frequencyInfo
				{
					get;
					internal set;
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					var _tmpV31 = new IeUL_DPCH_InfoPostFDD();
					_tmpV31.Decode(frame, cursor, context);
					ul_DPCH_Info = _tmpV31;
					var _tmpV32 = new IeDL_CommonInformationPost();
					_tmpV32.Decode(frame, cursor, context);
					dl_CommonInformationPost = _tmpV32;
					var _tmpV33 = new IeDL_InformationPerRL_ListPostFDD();
					_tmpV33.Decode(frame, cursor, context);
					dl_InformationPerRL_List = _tmpV33;
					var _tmpV34 = new IeFrequencyInfoFDD();
					_tmpV34.Decode(frame, cursor, context);
					frequencyInfo = _tmpV34;
				}
			}
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd
			{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagtdd384
				{
					public IeUL_DPCH_InfoPostTDD ul_DPCH_Info
					{
						get;
						internal set;
					}
					public IeDL_InformationPerRL_PostTDD dl_InformationPerRL
					{
						get;
						internal set;
					}
					public IeFrequencyInfoTDD frequencyInfo
					{
						get;
						internal set;
					}
					public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power
					{
						get;
						internal set;
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						var _tmpV41 = new IeUL_DPCH_InfoPostTDD();
						_tmpV41.Decode(frame, cursor, context);
						ul_DPCH_Info = _tmpV41;
						var _tmpV42 = new IeDL_InformationPerRL_PostTDD();
						_tmpV42.Decode(frame, cursor, context);
						dl_InformationPerRL = _tmpV42;
						var _tmpV43 = new IeFrequencyInfoTDD();
						_tmpV43.Decode(frame, cursor, context);
						frequencyInfo = _tmpV43;
						var _tmpV44 = new IePrimaryCCPCH_TX_Power();
						_tmpV44.Decode(frame, cursor, context);
						primaryCCPCH_TX_Power = _tmpV44;
					}
				}
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagtdd128
				{
					public IeUL_DPCH_InfoPostTDD_LCR_r4 ul_DPCH_Info
					{
						get;
						internal set;
					}
					public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL
					{
						get;
						internal set;
					}
					public IeFrequencyInfoTDD frequencyInfo
					{
						get;
						internal set;
					}
					public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power
					{
						get;
						internal set;
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						var _tmpV37 = new IeUL_DPCH_InfoPostTDD_LCR_r4();
						_tmpV37.Decode(frame, cursor, context);
						ul_DPCH_Info = _tmpV37;
						var _tmpV38 = new IeDL_InformationPerRL_PostTDD_LCR_r4();
						_tmpV38.Decode(frame, cursor, context);
						dl_InformationPerRL = _tmpV38;
						var _tmpV39 = new IeFrequencyInfoTDD();
						_tmpV39.Decode(frame, cursor, context);
						frequencyInfo = _tmpV39;
						var _tmpV40 = new IePrimaryCCPCH_TX_Power();
						_tmpV40.Decode(frame, cursor, context);
						primaryCCPCH_TX_Power = _tmpV40;
					}
				}
				public byte _choice_8
				{
					get;
					internal set;
				}
				public IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384 Optionaltdd384
				{
					get;
					internal set;
				}
				public IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128 Optionaltdd128
				{
					get;
					internal set;
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					switch (_choice_8)
					{
					case 0:
					{
						var _tmpV36 = new IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384();
						_tmpV36.Decode(frame, cursor, context);
						Optionaltdd384 = _tmpV36;
						break;
					}
					case 1:
					{
						var _tmpV35 = new IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128();
						_tmpV35.Decode(frame, cursor, context);
						Optionaltdd128 = _tmpV35;
						break;
					}
					default:
						break;
					}
				}
			}
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration
			{
				get;
				internal set;
			}
			public byte _choice_4
			{
				get;
				internal set;
			}
			public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity
			{
				get;
				internal set;
			}
			public IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig
			{
				get;
				internal set;
			}
			public IeRAB_Info_Post Optionalrab_Info
			{
				get;
				internal set;
			}
			public byte _choice_6
			{
				get;
				internal set;
			}
			public IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagfdd Optionalfdd
			{
				get;
				internal set;
			}
			public IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagtdd Optionaltdd
			{
				get;
				internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var _tmpV20 = new IeAsn1OptionalBitmap();
				_tmpV20.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagspreconfiguration = _tmpV20;
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_4)
				{
				case 0:
				{
					var _tmpV21 = new IePredefinedConfigIdentity();
					_tmpV21.Decode(frame, cursor, context);
					OptionalpredefinedConfigIdentity = _tmpV21;
					break;
				}
				case 1:
				{
					var _tmpV22 = new IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.TagdefaultConfig();
					_tmpV22.Decode(frame, cursor, context);
					OptionaldefaultConfig = _tmpV22;
					break;
				}
				default:
					break;
				}
				if (BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0))
				{
					var _tmpV23 = new IeRAB_Info_Post();
					_tmpV23.Decode(frame, cursor, context);
					Optionalrab_Info = _tmpV23;
				}
				_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_6)
				{
				case 0:
				{
					var _tmpV24 = new IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagfdd();
					_tmpV24.Decode(frame, cursor, context);
					Optionalfdd = _tmpV24;
					break;
				}
				case 1:
				{
					var _tmpV25 = new IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration.Tagtdd();
					_tmpV25.Decode(frame, cursor, context);
					Optionaltdd = _tmpV25;
					break;
				}
				default:
					break;
				}
			}
		}
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeU_RNTI_Short new_U_RNTI
		{
			get;
			internal set;
		}
		public CipheringAlgorithm? OptionalcipheringAlgorithm
		{
			get;
			internal set;
		}
		public byte _choice_2
		{
			get;
			internal set;
		}
		public IeHandoverToUTRANCommand_r6_IEs.Tagcomplete Optionalcomplete
		{
			get;
			internal set;
		}
		public IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration Optionalpreconfiguration
		{
			get;
			internal set;
		}
		public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var _tmpV0 = new IeAsn1OptionalBitmap();
			_tmpV0.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = _tmpV0;
			var _tmpV1 = new IeU_RNTI_Short();
			_tmpV1.Decode(frame, cursor, context);
			new_U_RNTI = _tmpV1;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int _tmpV2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				OptionalcipheringAlgorithm = (CipheringAlgorithm)_tmpV2;
			}
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			case 0:
			{
				var _tmpV3 = new IeHandoverToUTRANCommand_r6_IEs.Tagcomplete();
				_tmpV3.Decode(frame, cursor, context);
				Optionalcomplete = _tmpV3;
				break;
			}
			case 1:
			{
				var _tmpV4 = new IeHandoverToUTRANCommand_r6_IEs.Tagpreconfiguration();
				_tmpV4.Decode(frame, cursor, context);
				Optionalpreconfiguration = _tmpV4;
				break;
			}
			default:
				break;
			}
			var _tmpV5 = new IeMaxAllowedUL_TX_Power();
			_tmpV5.Decode(frame, cursor, context);
			maxAllowedUL_TX_Power = _tmpV5;
		}
	}
}
