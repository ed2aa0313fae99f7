namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectReselectInfoSIB_11_12_RSCP
	{
		public static void FormatIE(this M.L3.IeCellSelectReselectInfoSIB_11_12_RSCP ie, FormatData formatData, TextDecoderContext context)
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
            // Build Variables
            string Used_Choice = String.Empty;

            if (ie._choice_2==0)
            {
                Used_Choice = "fdd";
            }
            else if (ie._choice_2==1)
            {
                Used_Choice = "tdd";
            }
            else if (ie._choice_2==2)
            {
                Used_Choice = "gsm";
            }
            else
            {
                Used_Choice = "ERROR Unknown choice";
            }


			formatData.AddField("modeSpecificInfo", Used_Choice);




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

		public static string GetValueText(this M.L3.IeCellSelectReselectInfoSIB_11_12_RSCP ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeCellSelectReselectInfoSIB_11_12_RSCP ie)
		{
			return "CellSelectReselectInfoSIB_11_12_RSCP";
		}
	}
}
