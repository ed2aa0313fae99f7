using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIRAT_ParametersCDMA2000_HRPD
	{
		public static void FormatIE (
			this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_HRPD ie,
			FormatData formatData,
			TextDecoderContext context
		)
		{
            formatData.BeginIE("supportedBandListHRPD", IeSupportedBandListHRPD.GetValueText(ie.supportedBandListHRPD));
            IeSupportedBandListHRPD.FormatIE(ie.supportedBandListHRPD, formatData, context);
            formatData.EndIE();

            string txConfigHrpd = string.Empty;
            if (ie.tx_ConfigHRPD == 0)
            {
                txConfigHrpd = "NonEHRPD";
            }
            else if (ie.tx_ConfigHRPD == 1)
            {
                txConfigHrpd = "EHRPD";
            }
            else
            {
                txConfigHrpd = "There";
            }

            formatData.AddField("tx-ConfigHRPD", txConfigHrpd);

            string rxConfigHrpd = string.Empty;
            switch (ie.rx_ConfigHRPD)
            {
                case 0:
                    {
                        rxConfigHrpd = "NonEHRPD";
                        break;
                    }
                case 1:
                    {
                        rxConfigHrpd = "EHRPD";
                        break;
                    }
                default:
                    {
                        rxConfigHrpd = "There";
                        break;
                    }
            }

            formatData.AddField("rx-ConfigHRPD", rxConfigHrpd);
		}

		public static string GetValueText (
			this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_HRPD ie
		)
		{
			return string.Empty;
		}

		public static string GetName (
			this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_HRPD ie
		)
		{
			return "IRAT-ParametersCDMA2000-HRPD";
		}
	}
}
