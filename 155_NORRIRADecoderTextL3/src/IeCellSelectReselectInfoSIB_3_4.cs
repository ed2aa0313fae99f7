using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectReselectInfoSIB_3_4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_3_4 ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = CellSelectReselectInfoSIB_3_4 Sequence

			// N1 / mappingInfo
			if (ie.OptionalmappingInfo != null)
			{
				formatData.BeginIE("mappingInfo", IeMappingInfo.GetValueText(ie.OptionalmappingInfo));
				IeMappingInfo.FormatIE(ie.OptionalmappingInfo, formatData, context);
				formatData.EndIE();
			}

			// N1 / cellSelectQualityMeasure
			// Base Type: IeInt
			string IeInt_6_1 = string.Empty;
			if (ie._choice_2 == 0)
			{
				IeInt_6_1 = "cpich-Ec-N0";
			}
			else if (ie._choice_2 == 1)
			{
				IeInt_6_1 = "cpich-RSCP";
			}
			else
			{
				IeInt_6_1 = "ERROR Unknown choice";
			}
			formatData.AddField("cellSelectQualityMeasure", IeInt_6_1);

			// N1 / cpich-Ec-N0
			if (ie.Optionalcpich_Ec_N0 != null)
			{
				// N8 / q-HYST-2-S
				if (ie.Optionalcpich_Ec_N0.Optionalq_HYST_2_S != null)
				{
					formatData.BeginIE("q-HYST-2-S", IeQ_Hyst_S.GetValueText(ie.Optionalcpich_Ec_N0.Optionalq_HYST_2_S));
					IeQ_Hyst_S.FormatIE(ie.Optionalcpich_Ec_N0.Optionalq_HYST_2_S, formatData, context);
					formatData.EndIE();
				}
			}

			// N1 / cpich-RSCP
			if (ie.Optionalcpich_RSCP != null)
			{
			}

			// N1 / modeSpecificInfo
			// Base Type: IeInt
			string IeInt_6_2 = string.Empty;
			if (ie._choice_4 == 0)
			{
				IeInt_6_2 = "fdd";
			}
			else if (ie._choice_4 == 1)
			{
				IeInt_6_2 = "tdd";
			}
			else
			{
				IeInt_6_2 = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", IeInt_6_2);

			// N1 / fdd
			if (ie.Optionalfdd != null)
			{
				// N8 / s-Intrasearch
				if (ie.Optionalfdd.Optionals_Intrasearch != null)
				{
					formatData.BeginIE("s-Intrasearch", IeS_SearchQual.GetValueText(ie.Optionalfdd.Optionals_Intrasearch));
					IeS_SearchQual.FormatIE(ie.Optionalfdd.Optionals_Intrasearch, formatData, context);
					formatData.EndIE();
				}

				// N8 / s-Intersearch
				if (ie.Optionalfdd.Optionals_Intersearch != null)
				{
					formatData.BeginIE("s-Intersearch", IeS_SearchQual.GetValueText(ie.Optionalfdd.Optionals_Intersearch));
					IeS_SearchQual.FormatIE(ie.Optionalfdd.Optionals_Intersearch, formatData, context);
					formatData.EndIE();
				}

				// N8 / s-SearchHCS
				if (ie.Optionalfdd.Optionals_SearchHCS != null)
				{
					formatData.BeginIE("s-SearchHCS", IeS_SearchRXLEV.GetValueText(ie.Optionalfdd.Optionals_SearchHCS));
					IeS_SearchRXLEV.FormatIE(ie.Optionalfdd.Optionals_SearchHCS, formatData, context);
					formatData.EndIE();
				}

				// N8 / rat-List
				if (ie.Optionalfdd.Optionalrat_List != null)
				{
					formatData.BeginIE("rat-List", IeRAT_FDD_InfoList.GetValueText(ie.Optionalfdd.Optionalrat_List));
					IeRAT_FDD_InfoList.FormatIE(ie.Optionalfdd.Optionalrat_List, formatData, context);
					formatData.EndIE();
				}

				// N8 / q-QualMin
				formatData.BeginIE("q-QualMin", IeQ_QualMin.GetValueText(ie.Optionalfdd.q_QualMin));
				IeQ_QualMin.FormatIE(ie.Optionalfdd.q_QualMin, formatData, context);
				formatData.EndIE();

				// N8 / q-RxlevMin
				formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionalfdd.q_RxlevMin));
				IeQ_RxlevMin.FormatIE(ie.Optionalfdd.q_RxlevMin, formatData, context);
				formatData.EndIE();
			}

			// N1 / tdd
			if (ie.Optionaltdd != null)
			{
				// N8 / s-Intrasearch
				if (ie.Optionaltdd.Optionals_Intrasearch != null)
				{
					formatData.BeginIE("s-Intrasearch", IeS_SearchRXLEV.GetValueText(ie.Optionaltdd.Optionals_Intrasearch));
					IeS_SearchRXLEV.FormatIE(ie.Optionaltdd.Optionals_Intrasearch, formatData, context);
					formatData.EndIE();
				}

				// N8 / s-Intersearch
				if (ie.Optionaltdd.Optionals_Intersearch != null)
				{
					formatData.BeginIE("s-Intersearch", IeS_SearchRXLEV.GetValueText(ie.Optionaltdd.Optionals_Intersearch));
					IeS_SearchRXLEV.FormatIE(ie.Optionaltdd.Optionals_Intersearch, formatData, context);
					formatData.EndIE();
				}

				// N8 / s-SearchHCS
				if (ie.Optionaltdd.Optionals_SearchHCS != null)
				{
					formatData.BeginIE("s-SearchHCS", IeS_SearchRXLEV.GetValueText(ie.Optionaltdd.Optionals_SearchHCS));
					IeS_SearchRXLEV.FormatIE(ie.Optionaltdd.Optionals_SearchHCS, formatData, context);
					formatData.EndIE();
				}

				// N8 / rat-List
				if (ie.Optionaltdd.Optionalrat_List != null)
				{
					formatData.BeginIE("rat-List", IeRAT_TDD_InfoList.GetValueText(ie.Optionaltdd.Optionalrat_List));
					IeRAT_TDD_InfoList.FormatIE(ie.Optionaltdd.Optionalrat_List, formatData, context);
					formatData.EndIE();
				}

				// N8 / q-RxlevMin
				formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionaltdd.q_RxlevMin));
				IeQ_RxlevMin.FormatIE(ie.Optionaltdd.q_RxlevMin, formatData, context);
				formatData.EndIE();
			}

			// N1 / q-Hyst-l-S
			formatData.BeginIE("q-Hyst-l-S", IeQ_Hyst_S.GetValueText(ie.q_Hyst_l_S));
			IeQ_Hyst_S.FormatIE(ie.q_Hyst_l_S, formatData, context);
			formatData.EndIE();

			// N1 / t-Reselection-S
			formatData.BeginIE("t-Reselection-S", IeT_Reselection_S.GetValueText(ie.t_Reselection_S));
			IeT_Reselection_S.FormatIE(ie.t_Reselection_S, formatData, context);
			formatData.EndIE();

			// N1 / hcs-ServingCellInformation
			if (ie.Optionalhcs_ServingCellInformation != null)
			{
				formatData.BeginIE("hcs-ServingCellInformation", IeHCS_ServingCellInformation.GetValueText(ie.Optionalhcs_ServingCellInformation));
				IeHCS_ServingCellInformation.FormatIE(ie.Optionalhcs_ServingCellInformation, formatData, context);
				formatData.EndIE();
			}

			// N1 / maxAllowedUL-TX-Power
			formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.maxAllowedUL_TX_Power));
			IeMaxAllowedUL_TX_Power.FormatIE(ie.maxAllowedUL_TX_Power, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_3_4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_3_4 ie)
		{
			return "CellSelectReselectInfoSIB_3_4";
		}
	}
}
