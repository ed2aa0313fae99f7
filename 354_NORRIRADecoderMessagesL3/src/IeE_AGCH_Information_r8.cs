namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// E_AGCH_InfoWithTDD-r8 ::= CHOICE{
	//     fdd E-AGCH-ChannelisationCode,
	//     tdd SEQUENCE{
	//         tdd384 SEQUENCE{
	//             long-Term-Grant-Indicator BOOLEAN	OPTIONAL,
	//             length-of-TTRI-field INTEGER (1..16),
	//             e-AGCH-Set-Config E-AGCH-Set-Config,
	//             e-AGCH-BLER-Target Bler-Target				-- CV-NonHSPDUT2
	//         }														OPTIONAL,
	//         tdd768 SEQUENCE{
	//             long-Term-Grant-Indicator BOOLEAN	OPTIONAL,
	//             length-of-TTRI-field INTEGER (1..16),
	//             e-AGCH-Set-Config E-AGCH-Set-Config-VHCR,
	//             e-AGCH-BLER-Target Bler-Target					-- CV-NonHSPDUT2
	//         }														OPTIONAL,
	//         tdd128 SEQUENCE{
	//             rdi-Indicator ENUMERATED {true},
	//             tpc-StepSize TPC-StepSizeTDD,
	//             e-AGCH-Set-Config E-AGCH-Set-Config-LCR,
	//             e-AGCH-BLER-Target Bler-Target						-- CV-NonHSPDUT2
	//             ,
	//             e-AGCH-InactivityMonitorThreshold ENUMERATED {
	//                                                                                     msec20, msec40, msec80, msec160, msec320,
	//                                                                                     msec640} OPTIONAL
	//         }															OPTIONAL
	//     }
	// }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeE_AGCH_Information_r8 {
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class choice_idx_tv { public const byte fdd = 0, tdd = 1; }
		public byte _choice_2 { get; internal set; }
		public IeE_AGCH_ChannelisationCode Optionalfdde_AGCH_ChannelisationCode { get; internal set; }
		public Tagtdd Optionaltdd { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/1);
			switch(_choice_2) {
				case 0: {
					IeE_AGCH_ChannelisationCode value_ = new IeE_AGCH_ChannelisationCode();
					value_.Decode(frame, cursor, context);
					Optionalfdde_AGCH_ChannelisationCode = value_;
					}
					break;
				case 1: {
					Tagtdd value_ = new Tagtdd();
					value_.Decode(frame, cursor, context);
					Optionaltdd = value_;
					}
					break;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagtdd {
			public byte _choice_4 { get; internal set; }
			public Tagtdd384 Optionaltdd384 { get; internal set; }
			public Tagtdd768 Optionaltdd768 { get; internal set; }
			public Tagtdd128 Optionaltdd128 { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/2);
				switch(_choice_4) {
					case 0: {
						Tagtdd384 value_ = new Tagtdd384();
						value_.Decode(frame, cursor, context);
						Optionaltdd384 = value_;
						}
						break;
					case 1: {
						Tagtdd768 value_ = new Tagtdd768();
						value_.Decode(frame, cursor, context);
						Optionaltdd768 = value_;
						}
						break;
					case 2: {
						Tagtdd128 value_ = new Tagtdd128();
						value_.Decode(frame, cursor, context);
						Optionaltdd128 = value_;
						}
						break;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagtdd384 {
				public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
				public byte? Optionallong_Term_Grant_Indicator { get; internal set; }
				public byte length_of_TTRI_field { get; internal set; }
				public IeE_AGCH_Set_Config e_AGCH_Set_Config { get; internal set; }
				public IeBler_Target e_AGCH_BLER_Target { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					SharedUtility.IeAsn1OptionalBitmap value_ = new SharedUtility.IeAsn1OptionalBitmap();
					value_.Decode(frame, cursor, context, /*length:*/1);
					BitmapOfOptionalFlagstdd384 = value_;
					if(BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0) /*Value of the parameter is present*/) {
						Optionallong_Term_Grant_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/1);
					}
					length_of_TTRI_field = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/4) + 1);
					IeE_AGCH_Set_Config value_93 = new IeE_AGCH_Set_Config();
					value_93.Decode(frame, cursor, context);
					e_AGCH_Set_Config = value_93;
					IeBler_Target value_97 = new IeBler_Target();
					value_97.Decode(frame, cursor, context);
					e_AGCH_BLER_Target = value_97;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagtdd768 {
				public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 { get; internal set; }
				public byte? Optionallong_Term_Grant_Indicator { get; internal set; }
				public byte length_of_TTRI_field { get; internal set; }
				public IeE_AGCH_Set_Config_VHCR e_AGCH_Set_Config { get; internal set; }
				public IeBler_Target e_AGCH_BLER_Target { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					SharedUtility.IeAsn1OptionalBitmap value_ = new SharedUtility.IeAsn1OptionalBitmap();
					value_.Decode(frame, cursor, context, /*length:*/1);
					BitmapOfOptionalFlagstdd768 = value_;
					if(BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0) /*Value of the parameter is present*/) {
						Optionallong_Term_Grant_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/1);
					}
					length_of_TTRI_field = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/4) + 1);
					IeE_AGCH_Set_Config_VHCR value_86 = new IeE_AGCH_Set_Config_VHCR();
					value_86.Decode(frame, cursor, context);
					e_AGCH_Set_Config = value_86;
					IeBler_Target value_90 = new IeBler_Target();
					value_90.Decode(frame, cursor, context);
					e_AGCH_BLER_Target = value_90;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagtdd128 {
				public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
				public byte rdi_Indicator { get; internal set; }
				public IeTPC_StepSizeTDD tpc_StepSize { get; internal set; }
				public IeE_AGCH_Set_Config_LCR e_AGCH_Set_Config { get; internal set; }
				public IeBler_Target e_AGCH_BLER_Target { get; internal set; }
				public E_AGCH_InactivityMonitorThreshold_TDD128? Optionale_AGCH_InactivityMonitorThreshold { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					SharedUtility.IeAsn1OptionalBitmap value_ = new SharedUtility.IeAsn1OptionalBitmap();
					value_.Decode(frame, cursor, context, /*length:*/1);
					BitmapOfOptionalFlagstdd128 = value_;
					rdi_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/1);
					IeTPC_StepSizeTDD value_72 = new IeTPC_StepSizeTDD();
					value_72.Decode(frame, cursor, context);
					tpc_StepSize = value_72;
					IeE_AGCH_Set_Config_LCR value_74 = new IeE_AGCH_Set_Config_LCR();
					value_74.Decode(frame, cursor, context);
					e_AGCH_Set_Config = value_74;
					IeBler_Target value_78 = new IeBler_Target();
					value_78.Decode(frame, cursor, context);
					e_AGCH_BLER_Target = value_78;
					if(BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0) /*Value of the parameter is present*/) {
						int decodedValue_83 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/4);
						Optionale_AGCH_InactivityMonitorThreshold = (E_AGCH_InactivityMonitorThreshold_TDD128)decodedValue_83;
					}
				}
			}
		}
	}
}
