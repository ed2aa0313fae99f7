namespace NORRIRA.Decoder.Text.L3 {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;


	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Text.L3.Tables;

	/// <summary>
	/// Contains code used for producing a string of text based on message content.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHandoverToUTRANCommand_r6_IEs {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r6_IEs ie, FormatData formatData, TextDecoderContext context) {
			// SEQUENCE member: ComplexSEQUENCE
			// Member name: new-U-RNTI
			formatData.BeginIE("new-U-RNTI", IeU_RNTI_Short.GetValueText(ie.new_U_RNTI));
			IeU_RNTI_Short.FormatIE(ie.new_U_RNTI, formatData, context);
			formatData.EndIE();

			// Member name: cipheringAlgorithm
			if( ie.OptionalcipheringAlgorithm != null ) {
				String text1 = String.Empty;
				text1 = String.Format("{0}", CipheringAlgorithmTable.Lookup(ie.OptionalcipheringAlgorithm.Value));
				formatData.AddField("cipheringAlgorithm", text1);
			}

			// Member name: specificationMode
			// CHOICE member: ComplexCHOICE
			// Choice name: complete
			// Choice name: preconfiguration
			String strSelectedChoice2 = String.Empty;

			if( ie._choice_2 == 0 ) {
				strSelectedChoice2 = "complete";
			}
			else if( ie._choice_2 == 1 ) {
				strSelectedChoice2 = "preconfiguration";
			}
			else {
				strSelectedChoice2 = "ERROR Unknown choice";
			}
			formatData.AddField("specificationMode", strSelectedChoice2);

			if( ie.Optionalcomplete != null ) {
				// SEQUENCE member: ComplexSEQUENCE
				// Member name: srb-InformationSetupList
				formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList_r6.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
				IeSRB_InformationSetupList_r6.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
				formatData.EndIE();

				// Member name: rab-InformationSetupList
				if( ie.Optionalcomplete.Optionalrab_InformationSetupList != null ) {
					formatData.BeginIE("rab-InformationSetupList", IeRAB_InformationSetupList_r6.GetValueText(ie.Optionalcomplete.Optionalrab_InformationSetupList));
					IeRAB_InformationSetupList_r6.FormatIE(ie.Optionalcomplete.Optionalrab_InformationSetupList, formatData, context);
					formatData.EndIE();
				}

				// Member name: ul-CommonTransChInfo
				formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.ul_CommonTransChInfo));
				IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.ul_CommonTransChInfo, formatData, context);
				formatData.EndIE();

				// Member name: ul-AddReconfTransChInfoList
				formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r6.GetValueText(ie.Optionalcomplete.ul_AddReconfTransChInfoList));
				IeUL_AddReconfTransChInfoList_r6.FormatIE(ie.Optionalcomplete.ul_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();

				// Member name: dl-CommonTransChInfo
				formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.dl_CommonTransChInfo));
				IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.dl_CommonTransChInfo, formatData, context);
				formatData.EndIE();

				// Member name: dl-AddReconfTransChInfoList
				formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r5.GetValueText(ie.Optionalcomplete.dl_AddReconfTransChInfoList));
				IeDL_AddReconfTransChInfoList_r5.FormatIE(ie.Optionalcomplete.dl_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();

				// Member name: ul-DPCH-Info
				formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r6.GetValueText(ie.Optionalcomplete.ul_DPCH_Info));
				IeUL_DPCH_Info_r6.FormatIE(ie.Optionalcomplete.ul_DPCH_Info, formatData, context);
				formatData.EndIE();

				// Member name: ul-EDCH-Information
				if( ie.Optionalcomplete.Optionalul_EDCH_Information != null ) {
					formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r6.GetValueText(ie.Optionalcomplete.Optionalul_EDCH_Information));
					IeUL_EDCH_Information_r6.FormatIE(ie.Optionalcomplete.Optionalul_EDCH_Information, formatData, context);
					formatData.EndIE();
				}

				// Member name: dl-HSPDSCH-Information
				if( ie.Optionalcomplete.Optionaldl_HSPDSCH_Information != null ) {
					formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r6.GetValueText(ie.Optionalcomplete.Optionaldl_HSPDSCH_Information));
					IeDL_HSPDSCH_Information_r6.FormatIE(ie.Optionalcomplete.Optionaldl_HSPDSCH_Information, formatData, context);
					formatData.EndIE();
				}

				// Member name: dl-CommonInformation
				formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r6.GetValueText(ie.Optionalcomplete.dl_CommonInformation));
				IeDL_CommonInformation_r6.FormatIE(ie.Optionalcomplete.dl_CommonInformation, formatData, context);
				formatData.EndIE();

				// Member name: dl-InformationPerRL-List
				formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r6.GetValueText(ie.Optionalcomplete.dl_InformationPerRL_List));
				IeDL_InformationPerRL_List_r6.FormatIE(ie.Optionalcomplete.dl_InformationPerRL_List, formatData, context);
				formatData.EndIE();

				// Member name: frequencyInfo
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.Optionalcomplete.frequencyInfo));
				IeFrequencyInfo.FormatIE(ie.Optionalcomplete.frequencyInfo, formatData, context);
				formatData.EndIE();

			}
			if( ie.Optionalpreconfiguration != null ) {
				// SEQUENCE member: ComplexSEQUENCE
				// Member name: preConfigMode
				// CHOICE member: ComplexCHOICE
				// Choice name: predefinedConfigIdentity
				// Choice name: defaultConfig
				String strSelectedChoice4 = String.Empty;

				if( ie.Optionalpreconfiguration._choice_4 == 0 ) {
					strSelectedChoice4 = "predefinedConfigIdentity";
				}
				else if( ie.Optionalpreconfiguration._choice_4 == 1 ) {
					strSelectedChoice4 = "defaultConfig";
				}
				else {
					strSelectedChoice4 = "ERROR Unknown choice";
				}
				formatData.AddField("preConfigMode", strSelectedChoice4);

				if( ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null ) {
					formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
					IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
					formatData.EndIE();
				}
				if( ie.Optionalpreconfiguration.OptionaldefaultConfig != null ) {
					// SEQUENCE member: ComplexSEQUENCE
					// Member name: defaultConfigMode
					{
						String text5 = String.Empty;
						text5 = String.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
						formatData.AddField("defaultConfigMode", text5);

					}

					// Member name: defaultConfigIdentity
					formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r6.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
					IeDefaultConfigIdentity_r6.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
					formatData.EndIE();

				}

				// Member name: rab-Info
				if( ie.Optionalpreconfiguration.Optionalrab_Info != null ) {
					formatData.BeginIE("rab-Info", IeRAB_Info_Post.GetValueText(ie.Optionalpreconfiguration.Optionalrab_Info));
					IeRAB_Info_Post.FormatIE(ie.Optionalpreconfiguration.Optionalrab_Info, formatData, context);
					formatData.EndIE();
				}

				// Member name: modeSpecificInfo
				// CHOICE member: ComplexCHOICE
				// Choice name: fdd
				// Choice name: tdd
				String strSelectedChoice6 = String.Empty;

				if( ie.Optionalpreconfiguration._choice_6 == 0 ) {
					strSelectedChoice6 = "fdd";
				}
				else if( ie.Optionalpreconfiguration._choice_6 == 1 ) {
					strSelectedChoice6 = "tdd";
				}
				else {
					strSelectedChoice6 = "ERROR Unknown choice";
				}
				formatData.AddField("modeSpecificInfo", strSelectedChoice6);

				if( ie.Optionalpreconfiguration.Optionalfdd != null ) {
					// SEQUENCE member: ComplexSEQUENCE
					// Member name: ul-DPCH-Info
					formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.ul_DPCH_Info));
					IeUL_DPCH_InfoPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.ul_DPCH_Info, formatData, context);
					formatData.EndIE();

					// Member name: dl-CommonInformationPost
					formatData.BeginIE("dl-CommonInformationPost", IeDL_CommonInformationPost.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.dl_CommonInformationPost));
					IeDL_CommonInformationPost.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.dl_CommonInformationPost, formatData, context);
					formatData.EndIE();

					// Member name: dl-InformationPerRL-List
					formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_ListPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.dl_InformationPerRL_List));
					IeDL_InformationPerRL_ListPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.dl_InformationPerRL_List, formatData, context);
					formatData.EndIE();

					// Member name: frequencyInfo
					formatData.BeginIE("frequencyInfo", IeFrequencyInfoFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.frequencyInfo));
					IeFrequencyInfoFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.frequencyInfo, formatData, context);
					formatData.EndIE();

				}
				if( ie.Optionalpreconfiguration.Optionaltdd != null ) {
					// CHOICE member: ComplexCHOICE
					// Choice name: tdd384
					// Choice name: tdd128
					String strSelectedChoice8 = String.Empty;

					if( ie.Optionalpreconfiguration.Optionaltdd._choice_8 == 0 ) {
						strSelectedChoice8 = "tdd384";
					}
					else if( ie.Optionalpreconfiguration.Optionaltdd._choice_8 == 1 ) {
						strSelectedChoice8 = "tdd128";
					}
					else {
						strSelectedChoice8 = "ERROR Unknown choice";
					}
					formatData.AddField("tdd", strSelectedChoice8);

					if( ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384 != null ) {
						// SEQUENCE member: ComplexSEQUENCE
						// Member name: ul-DPCH-Info
						formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.ul_DPCH_Info));
						IeUL_DPCH_InfoPostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.ul_DPCH_Info, formatData, context);
						formatData.EndIE();

						// Member name: dl-InformationPerRL
						formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.dl_InformationPerRL));
						IeDL_InformationPerRL_PostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.dl_InformationPerRL, formatData, context);
						formatData.EndIE();

						// Member name: frequencyInfo
						formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.frequencyInfo));
						IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.frequencyInfo, formatData, context);
						formatData.EndIE();

						// Member name: primaryCCPCH-TX-Power
						formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.primaryCCPCH_TX_Power));
						IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.primaryCCPCH_TX_Power, formatData, context);
						formatData.EndIE();

					}
					if( ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128 != null ) {
						// SEQUENCE member: ComplexSEQUENCE
						// Member name: ul-DPCH-Info
						formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD_LCR_r4.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.ul_DPCH_Info));
						IeUL_DPCH_InfoPostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.ul_DPCH_Info, formatData, context);
						formatData.EndIE();

						// Member name: dl-InformationPerRL
						formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD_LCR_r4.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.dl_InformationPerRL));
						IeDL_InformationPerRL_PostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.dl_InformationPerRL, formatData, context);
						formatData.EndIE();

						// Member name: frequencyInfo
						formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.frequencyInfo));
						IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.frequencyInfo, formatData, context);
						formatData.EndIE();

						// Member name: primaryCCPCH-TX-Power
						formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.primaryCCPCH_TX_Power));
						IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.primaryCCPCH_TX_Power, formatData, context);
						formatData.EndIE();

					}
				}
			}

			// Member name: maxAllowedUL-TX-Power
			formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.maxAllowedUL_TX_Power));
			IeMaxAllowedUL_TX_Power.FormatIE(ie.maxAllowedUL_TX_Power, formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r6_IEs ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r6_IEs ie) {
			return "HandoverToUTRANCommand_r6_IEs";
		}
	}
}
