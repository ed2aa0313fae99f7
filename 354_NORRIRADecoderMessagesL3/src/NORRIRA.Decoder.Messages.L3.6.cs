namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	
// IE's
			
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeUL_64QAM_Config
		{		
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags
			{
                get;
                internal set;
			}
			public IeUL_64QAM_Settings Optionalul_64QAM_Settings
			{
                get;
                internal set;
			}
			public IeDummyIE Optionalmac_is_i_resetIndicator
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
					{
					IeAsn1OptionalBitmap TempVar = new IeAsn1OptionalBitmap();
					TempVar.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlags = TempVar;
					}
					if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						{
						IeUL_64QAM_Settings TempVar2 = new IeUL_64QAM_Settings();
						TempVar2.Decode(frame, cursor, context);
						Optionalul_64QAM_Settings = TempVar2;
						}
					}
					if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
					{
						{
						IeDummyIE TempVar3 = new IeDummyIE();
						TempVar3.Decode(frame, cursor, context);
						Optionalmac_is_i_resetIndicator = TempVar3;
						}
					}
					}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeAdditionalDLSecCellInfoListFDD_r11
		{
			ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11> m__sequence_1;
			public ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11> _sequence_1
			{
				get
				{
					if (m__sequence_1 == null)
					{
						m__sequence_1 = new ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11>(new List<IeAdditionalDLSecCellInfoFDD_r11>());
					}
					return m__sequence_1 ;
				}
                internal set
                {
                    m__sequence_1 = value;
                }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
					{
					List<IeAdditionalDLSecCellInfoFDD_r11> list = new List<IeAdditionalDLSecCellInfoFDD_r11>(2);
					for(int _idx_1_ = 0; _idx_1_ < 2; _idx_1_++)
					{
					{
						IeAdditionalDLSecCellInfoFDD_r11 TempVar2 = new IeAdditionalDLSecCellInfoFDD_r11();
						TempVar2.Decode(frame, cursor, context);
						list.Add(TempVar2);
					}
					}
					_sequence_1 = new ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11>(list);
					}
			}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeHS_DSCH_TbsList_TDD128
		{
			ReadOnlyCollection<byte> m__sequence_1;
			public byte _sequence_1_size
			{
                get;
                internal set;
			}
			public ReadOnlyCollection<byte> _sequence_1
			{
				get
				{
					if (m__sequence_1 == null)
					{
						m__sequence_1 = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m__sequence_1 ;
				}
                internal set
                {
                    m__sequence_1 = value;
                }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				{
					_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
					List<byte> list = new List<byte>(_sequence_1_size > 4 ? 4 : _sequence_1_size);
					for(int _idx_1_ = 0; _idx_1_ < 4 && _idx_1_ < _sequence_1_size; _idx_1_++)
					{
						list.Add((byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1));
					}
					_sequence_1 = new ReadOnlyCollection<byte>(list);
				}
			}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeActivationTimeOffset
		{
			public byte ActivationTimeOffset
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
					ActivationTimeOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor) ;
			}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeE_DCH_AddReconf_MAC_d_FlowList
		{
			ReadOnlyCollection<IeE_DCH_AddReconf_MAC_d_Flow> m__sequence_1;
			public byte _sequence_1_size
			{
                get;
                internal set;
			}
			public ReadOnlyCollection<IeE_DCH_AddReconf_MAC_d_Flow> _sequence_1
			{
				get
				{
					if (m__sequence_1 == null)
					{
						m__sequence_1 = new ReadOnlyCollection<IeE_DCH_AddReconf_MAC_d_Flow>(new List<IeE_DCH_AddReconf_MAC_d_Flow>());
					}
					return m__sequence_1 ;
				}
                internal set
                {
                    m__sequence_1 = value;
                }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				{
					{
						_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
						List<IeE_DCH_AddReconf_MAC_d_Flow> list = new List<IeE_DCH_AddReconf_MAC_d_Flow>(_sequence_1_size > 8 ? 8 : _sequence_1_size);
						for(int _idx_1_ = 0; _idx_1_ < 8 && _idx_1_ < _sequence_1_size; _idx_1_++)
						{
						{
							IeE_DCH_AddReconf_MAC_d_Flow TempVar3 = new IeE_DCH_AddReconf_MAC_d_Flow();
							TempVar3.Decode(frame, cursor, context);
							list.Add(TempVar3);
						}
						}
						_sequence_1 = new ReadOnlyCollection<IeE_DCH_AddReconf_MAC_d_Flow>(list);
					}
				}
			}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeCompressedModeMeasCapability_va40ext
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags
			{
                get;
                internal set;
			}
			public IeDummyIE OptionalenhancedInterFrequencyMeasurements
			{
                get;
                internal set;
			}
			public IeDummyIE OptionalfreqSpecificCompressedMode
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
					{
					IeAsn1OptionalBitmap TempVar = new IeAsn1OptionalBitmap();
					TempVar.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlags = TempVar;
					}
					if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						{
						IeDummyIE TempVar2 = new IeDummyIE();
						TempVar2.Decode(frame, cursor, context);
						OptionalenhancedInterFrequencyMeasurements = TempVar2;
						}
					}
					if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
					{
						{
						IeDummyIE TempVar3 = new IeDummyIE();
						TempVar3.Decode(frame, cursor, context);
						OptionalfreqSpecificCompressedMode = TempVar3;
						}
					}
					}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeUL_Interference
		{
			public sbyte UL_Interference
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
					UL_Interference = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 110) ;
			}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeMIMO_Parameters_r9
		{
			public MIMO_Operation mimoOperation
			{
                get;
                internal set;
			}
			public byte _choice_2
			{
                get;
                internal set;
			}
			public Tagfdd Optionalfdd
			{
                get;
                internal set;
			}
			public Tagtdd Optionaltdd
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				{
					mimoOperation = (MIMO_Operation)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
					_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
					switch (_choice_2)
					{
						case (byte)0:
							{
							Tagfdd TempVar4 = new Tagfdd();
							TempVar4.Decode(frame, cursor, context);
							Optionalfdd = TempVar4;
							}
							break;
						case (byte)1:
							{
							Tagtdd TempVar5 = new Tagtdd();
							TempVar5.Decode(frame, cursor, context);
							Optionaltdd = TempVar5;
							}
							break;
					}
				}
			}
			
			[Serializable]
 			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class Tagfdd
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
				{
                    get;
                    internal set;
				}
				public MIMO_N_M_Ratio? OptionalmimoN_M_Ratio
				{
                    get;
                    internal set;
				}
				public IeMIMO_PilotConfiguration_r9 OptionalmimoPilotConfiguration
				{
                    get;
                    internal set;
				}
				public IeDummyIE OptionalprecodingWeightSetRestriction
				{
                    get;
                    internal set;
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
						{
						IeAsn1OptionalBitmap TempVar = new IeAsn1OptionalBitmap();
						TempVar.Decode(frame, cursor, context, 3);
						BitmapOfOptionalFlagsfdd = TempVar;
						}
						if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
						{
							OptionalmimoN_M_Ratio = (MIMO_N_M_Ratio)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,
							4) ;
						}
						if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
						{
							{
							IeMIMO_PilotConfiguration_r9 TempVar6 = new IeMIMO_PilotConfiguration_r9();
							TempVar6.Decode(frame, cursor, context);
							OptionalmimoPilotConfiguration = TempVar6;
							}
						}
						if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
						{
							{
							IeDummyIE TempVar7 = new IeDummyIE();
							TempVar7.Decode(frame, cursor, context);
							OptionalprecodingWeightSetRestriction = TempVar7;
							}
						}
						}
				}
				
				[Serializable]
 			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class Tagtdd
				{
					public byte _choice_4
					{
                        get;
                        internal set;
					}
					public Tagtdd128 Optionaltdd128
					{
                        get;
                        internal set;
					}
					public Tagtdd384_tdd768 Optionaltdd384_tdd768
					{
                        get;
                        internal set;
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						
						{
							_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
							switch (_choice_4)
							{
								case (byte)0:
									{
									Tagtdd128 TempVar8 = new Tagtdd128();
									TempVar8.Decode(frame, cursor, context);
									Optionaltdd128 = TempVar8;
									}
									break;
								case (byte)1:
									{
									Tagtdd384_tdd768 TempVar9 = new Tagtdd384_tdd768();
									TempVar9.Decode(frame, cursor, context);
									Optionaltdd384_tdd768 = TempVar9;
									}
									break;
							}
						}
					}
					
					[Serializable]
 				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class Tagtdd128
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
						{
                            get;
                            internal set;
						}
						public byte mimoSFModeForHSPDSCHDualStream
						{
                            get;
                            internal set;
						}
						public IeHS_SICH_ReferenceSignalInfoList Optionalhs_sich_ReferenceSignalInfoList
						{
                            get;
                            internal set;
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
								{
								IeAsn1OptionalBitmap TempVar = new IeAsn1OptionalBitmap();
								TempVar.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagstdd128 = TempVar;
								}
								mimoSFModeForHSPDSCHDualStream = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
								if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
								{
									{
									IeHS_SICH_ReferenceSignalInfoList TempVar10 = new IeHS_SICH_ReferenceSignalInfoList();
									TempVar10.Decode(frame, cursor, context);
									Optionalhs_sich_ReferenceSignalInfoList = TempVar10;
									}
								}
								}
					}
					
					[Serializable]
 				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class Tagtdd384_tdd768
					{
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
						}
					}
				}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeMIMO_Parameters_r8
		{
			public MIMO_Operation mimoOperation
			{
                get;
                internal set;
			}
			public byte _choice_2
			{
                get;
                internal set;
			}
			public Tagfdd Optionalfdd
			{
                get;
                internal set;
			}
			public Tagtdd Optionaltdd
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				{
					mimoOperation = (MIMO_Operation)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
					_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
					switch (_choice_2)
					{
						case (byte)0:
							{
							Tagfdd TempVar11 = new Tagfdd();
							TempVar11.Decode(frame, cursor, context);
							Optionalfdd = TempVar11;
							}
							break;
						case (byte)1:
							{
							Tagtdd TempVar12 = new Tagtdd();
							TempVar12.Decode(frame, cursor, context);
							Optionaltdd = TempVar12;
							}
							break;
					}
				}
			}
			
			[Serializable]
 			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class Tagfdd
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
				{
                    get;
                    internal set;
				}
				public MIMO_N_M_Ratio? OptionalmimoN_M_Ratio
				{
                    get;
                    internal set;
				}
				public IeMIMO_PilotConfiguration OptionalmimoPilotConfiguration
				{
                    get;
                    internal set;
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
						{
						IeAsn1OptionalBitmap TempVar = new IeAsn1OptionalBitmap();
						TempVar.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsfdd = TempVar;
						}
						if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
						{
							OptionalmimoN_M_Ratio = (MIMO_N_M_Ratio)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,
							4) ;
						}
						if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
						{
							{
							IeMIMO_PilotConfiguration TempVar13 = new IeMIMO_PilotConfiguration();
							TempVar13.Decode(frame, cursor, context);
							OptionalmimoPilotConfiguration = TempVar13;
							}
						}
						}
				}
				
				[Serializable]
 			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class Tagtdd
				{
					public byte _choice_4
					{
                        get;
                        internal set;
					}
					public Tagtdd128 Optionaltdd128
					{
                        get;
                        internal set;
					}
					public Tagtdd384_tdd768 Optionaltdd384_tdd768
					{
                        get;
                        internal set;
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						
						{
							_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
							switch (_choice_4)
							{
								case (byte)0:
									{
									Tagtdd128 TempVar14 = new Tagtdd128();
									TempVar14.Decode(frame, cursor, context);
									Optionaltdd128 = TempVar14;
									}
									break;
								case (byte)1:
									{
									Tagtdd384_tdd768 TempVar15 = new Tagtdd384_tdd768();
									TempVar15.Decode(frame, cursor, context);
									Optionaltdd384_tdd768 = TempVar15;
									}
									break;
							}
						}
					}
					
					[Serializable]
 				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class Tagtdd128
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
						{
                            get;
                            internal set;
						}
						public byte mimoSFModeForHSPDSCHDualStream
						{
                            get;
                            internal set;
						}
						public IeHS_SICH_ReferenceSignalInfoList Optionalhs_sich_ReferenceSignalInfoList
						{
                            get;
                            internal set;
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
								{
								IeAsn1OptionalBitmap TempVar = new IeAsn1OptionalBitmap();
								TempVar.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagstdd128 = TempVar;
								}
								mimoSFModeForHSPDSCHDualStream = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
								if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
								{
									{
									IeHS_SICH_ReferenceSignalInfoList TempVar16 = new IeHS_SICH_ReferenceSignalInfoList();
									TempVar16.Decode(frame, cursor, context);
									Optionalhs_sich_ReferenceSignalInfoList = TempVar16;
									}
								}
								}
					}
					
					[Serializable]
 				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class Tagtdd384_tdd768
					{
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
						}
					}
				}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeDTX_DRX_Info_r7
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags
			{
                get;
                internal set;
			}
			public IeDTX_Info Optionaldtx_Info
			{
                get;
                internal set;
			}
			public IeDRX_Info Optionaldrx_Info
			{
                get;
                internal set;
			}
			public Uplink_DPCCH_Slot_Format_Information uplink_DPCCHSlotFormatInformation
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				{
					{
					IeAsn1OptionalBitmap TempVar = new IeAsn1OptionalBitmap();
					TempVar.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlags = TempVar;
					}
					if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						{
						IeDTX_Info TempVar17 = new IeDTX_Info();
						TempVar17.Decode(frame, cursor, context);
						Optionaldtx_Info = TempVar17;
						}
					}
					if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
					{
						{
						IeDRX_Info TempVar18 = new IeDRX_Info();
						TempVar18.Decode(frame, cursor, context);
						Optionaldrx_Info = TempVar18;
						}
					}
					uplink_DPCCHSlotFormatInformation = (Uplink_DPCCH_Slot_Format_Information)(int)DataBitConverter.ToUInt32BigEndian(
					frame.Data, cursor, 2) ;
				}
			}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeTrafficVolumeReportingQuantity
		{
			public byte rlc_RB_BufferPayload
			{
                get;
                internal set;
			}
			public byte rlc_RB_BufferPayloadAverage
			{
                get;
                internal set;
			}
			public byte rlc_RB_BufferPayloadVariance
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				{
					rlc_RB_BufferPayload = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
					rlc_RB_BufferPayloadAverage = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
					rlc_RB_BufferPayloadVariance = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
			}
		}
		[Serializable]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class IeQualityReportCriteria
		{
			public byte _choice_2
			{
                get;
                internal set;
			}
			public IeQualityReportingCriteria OptionalqualityReportingCriteria
			{
                get;
                internal set;
			}
			public IePeriodicalReportingCriteria OptionalperiodicalReportingCriteria
			{
                get;
                internal set;
			}
			public TagnoReporting OptionalnoReporting
			{
                get;
                internal set;
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				{
					_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) ;
					switch (_choice_2)
					{
						case (byte)0:
							{
							IeQualityReportingCriteria TempVar19 = new IeQualityReportingCriteria();
							TempVar19.Decode(frame, cursor, context);
							OptionalqualityReportingCriteria = TempVar19;
							}
							break;
						case (byte)1:
							{
							IePeriodicalReportingCriteria TempVar20 = new IePeriodicalReportingCriteria();
							TempVar20.Decode(frame, cursor, context);
							OptionalperiodicalReportingCriteria = TempVar20;
							}
							break;
						case (byte)2:
							{
							TagnoReporting TempVar21 = new TagnoReporting();
							TempVar21.Decode(frame, cursor, context);
							OptionalnoReporting = TempVar21;
							}
							break;
					}
				}
			}
			
			[Serializable]
 			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagnoReporting
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
}
