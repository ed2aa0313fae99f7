// |EVENTSTREAM-HEADER|904b99c13318ead7795dc3d961fa806c1de0f2a762d07c15f953088cd409c26c|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeCellSelectReselectInfoMC_RSCP
	{
		/// <summary>Formats an IeCellSelectReselectInfoMC_RSCP and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoMC_RSCP ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionalq_OffsetS_N != null)
			{
				formatData.BeginIE("q-OffsetS-N", IeQ_OffsetS_N.GetValueText(ie.Optionalq_OffsetS_N));
				IeQ_OffsetS_N.FormatIE(ie.Optionalq_OffsetS_N, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionalmaxAllowedUL_TX_Power != null)
			{
				formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
				IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionalhcs_NeighbouringCellInformation_RSCP != null)
			{
				formatData.BeginIE("hcs-NeighbouringCellInformation-RSCP", IeHCS_NeighbouringCellInformation_RSCP.GetValueText(ie.Optionalhcs_NeighbouringCellInformation_RSCP));
				IeHCS_NeighbouringCellInformation_RSCP.FormatIE(ie.Optionalhcs_NeighbouringCellInformation_RSCP, formatData, context);
				formatData.EndIE();
			}

			string entryText = string.Empty;
			// Determine value:
			entryText = string.Empty;
			if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoMC_RSCP.PresentNumber.Fdd)
				entryText = "fdd";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoMC_RSCP.PresentNumber.Tdd)
				entryText = "tdd";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoMC_RSCP.PresentNumber.Gsm)
				entryText = "gsm";
			else
				entryText = "ERROR Unknown choice";
				
			formatData.AddField("modeSpecificInfo", entryText);

			if(ie.Optionalfdd != null)
			{

				if(ie.Optionalfdd.Optionalq_QualMin != null)
				{
					formatData.BeginIE("q-QualMin", IeQ_QualMin.GetValueText(ie.Optionalfdd.Optionalq_QualMin));
					IeQ_QualMin.FormatIE(ie.Optionalfdd.Optionalq_QualMin, formatData, context);
					formatData.EndIE();
				}

				if(ie.Optionalfdd.Optionalq_RxlevMin != null)
				{
					formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionalfdd.Optionalq_RxlevMin));
					IeQ_RxlevMin.FormatIE(ie.Optionalfdd.Optionalq_RxlevMin, formatData, context);
					formatData.EndIE();
				}
			}

			if(ie.Optionaltdd != null)
			{

				if(ie.Optionaltdd.Optionalq_RxlevMin != null)
				{
					formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionaltdd.Optionalq_RxlevMin));
					IeQ_RxlevMin.FormatIE(ie.Optionaltdd.Optionalq_RxlevMin, formatData, context);
					formatData.EndIE();
				}
			}

			if(ie.Optionalgsm != null)
			{

				if(ie.Optionalgsm.Optionalq_RxlevMin != null)
				{
					formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionalgsm.Optionalq_RxlevMin));
					IeQ_RxlevMin.FormatIE(ie.Optionalgsm.Optionalq_RxlevMin, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		/// <summary>Determine the CellSelectReselectInfoMC_RSCP ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoMC_RSCP ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the CellSelectReselectInfoMC_RSCP DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoMC_RSCP ie)
		{
			string name = "CellSelectReselectInfoMC_RSCP";
			return name;
		}
	}
}
