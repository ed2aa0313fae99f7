#pragma warning disable 162, 219, 414

using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePPP_LCHeaderOptions
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePPP_LCHeaderOptions ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			if (ie.OptionalOPT != null)
			{
				if (ie.OptionalOPT.OptionalmaxRecUnit != null)
				{
					formatData.BeginIE(IeMaxRecUnit.GetName(ie.OptionalOPT.OptionalmaxRecUnit), IeMaxRecUnit.GetValueText(ie.OptionalOPT.OptionalmaxRecUnit));
					IeMaxRecUnit.FormatIE(ie.OptionalOPT.OptionalmaxRecUnit, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalACCM != null)
				{
					formatData.BeginIE(IeACCM.GetName(ie.OptionalOPT.OptionalACCM), IeACCM.GetValueText(ie.OptionalOPT.OptionalACCM));
					IeACCM.FormatIE(ie.OptionalOPT.OptionalACCM, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalAP != null)
				{
					formatData.BeginIE(IeAP.GetName(ie.OptionalOPT.OptionalAP), IeAP.GetValueText(ie.OptionalOPT.OptionalAP));
					IeAP.FormatIE(ie.OptionalOPT.OptionalAP, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalqualityProt != null)
				{
					formatData.BeginIE(IeQualityProt.GetName(ie.OptionalOPT.OptionalqualityProt), IeQualityProt.GetValueText(ie.OptionalOPT.OptionalqualityProt));
					IeQualityProt.FormatIE(ie.OptionalOPT.OptionalqualityProt, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalmagicNumber != null)
				{
					formatData.BeginIE(IeMagicNumber.GetName(ie.OptionalOPT.OptionalmagicNumber), IeMagicNumber.GetValueText(ie.OptionalOPT.OptionalmagicNumber));
					IeMagicNumber.FormatIE(ie.OptionalOPT.OptionalmagicNumber, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalPFC != null)
				{
					formatData.BeginIE(IePFC.GetName(ie.OptionalOPT.OptionalPFC), IePFC.GetValueText(ie.OptionalOPT.OptionalPFC));
					IePFC.FormatIE(ie.OptionalOPT.OptionalPFC, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalACFC != null)
				{
					formatData.BeginIE(IeACFC.GetName(ie.OptionalOPT.OptionalACFC), IeACFC.GetValueText(ie.OptionalOPT.OptionalACFC));
					IeACFC.FormatIE(ie.OptionalOPT.OptionalACFC, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalFCS != null)
				{
					formatData.BeginIE(IeFCS.GetName(ie.OptionalOPT.OptionalFCS), IeFCS.GetValueText(ie.OptionalOPT.OptionalFCS));
					IeFCS.FormatIE(ie.OptionalOPT.OptionalFCS, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalSDP != null)
				{
					formatData.BeginIE(IeSDP.GetName(ie.OptionalOPT.OptionalSDP), IeSDP.GetValueText(ie.OptionalOPT.OptionalSDP));
					IeSDP.FormatIE(ie.OptionalOPT.OptionalSDP, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalnumberedMode != null)
				{
					formatData.BeginIE(IeNumberedMode.GetName(ie.OptionalOPT.OptionalnumberedMode), IeNumberedMode.GetValueText(ie.OptionalOPT.OptionalnumberedMode));
					IeNumberedMode.FormatIE(ie.OptionalOPT.OptionalnumberedMode, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.Optionalidentification != null)
				{
					formatData.BeginIE(IeIdentification.GetName(ie.OptionalOPT.Optionalidentification), IeIdentification.GetValueText(ie.OptionalOPT.Optionalidentification));
					IeIdentification.FormatIE(ie.OptionalOPT.Optionalidentification, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.Optionaloperation != null)
				{
					formatData.BeginIE(IeOperation.GetName(ie.OptionalOPT.Optionaloperation), IeOperation.GetValueText(ie.OptionalOPT.Optionaloperation));
					IeOperation.FormatIE(ie.OptionalOPT.Optionaloperation, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalconnectTime != null)
				{
					formatData.BeginIE(IeConnectTime.GetName(ie.OptionalOPT.OptionalconnectTime), IeConnectTime.GetValueText(ie.OptionalOPT.OptionalconnectTime));
					IeConnectTime.FormatIE(ie.OptionalOPT.OptionalconnectTime, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalcompoundFrames != null)
				{
					formatData.BeginIE(IeCompoundFrames.GetName(ie.OptionalOPT.OptionalcompoundFrames), IeCompoundFrames.GetValueText(ie.OptionalOPT.OptionalcompoundFrames));
					IeCompoundFrames.FormatIE(ie.OptionalOPT.OptionalcompoundFrames, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalNDE != null)
				{
					formatData.BeginIE(IeNDE.GetName(ie.OptionalOPT.OptionalNDE), IeNDE.GetValueText(ie.OptionalOPT.OptionalNDE));
					IeNDE.FormatIE(ie.OptionalOPT.OptionalNDE, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalMRRU != null)
				{
					formatData.BeginIE(IeMRRU.GetName(ie.OptionalOPT.OptionalMRRU), IeMRRU.GetValueText(ie.OptionalOPT.OptionalMRRU));
					IeMRRU.FormatIE(ie.OptionalOPT.OptionalMRRU, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalLORREVEX != null)
				{
					formatData.BeginIE(IeLORREVEX.GetName(ie.OptionalOPT.OptionalLORREVEX), IeLORREVEX.GetValueText(ie.OptionalOPT.OptionalLORREVEX));
					IeLORREVEX.FormatIE(ie.OptionalOPT.OptionalLORREVEX, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalMED != null)
				{
					formatData.BeginIE(IeMED.GetName(ie.OptionalOPT.OptionalMED), IeMED.GetValueText(ie.OptionalOPT.OptionalMED));
					IeMED.FormatIE(ie.OptionalOPT.OptionalMED, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.Optionalproprietary != null)
				{
					formatData.BeginIE(IeProprietary.GetName(ie.OptionalOPT.Optionalproprietary), IeProprietary.GetValueText(ie.OptionalOPT.Optionalproprietary));
					IeProprietary.FormatIE(ie.OptionalOPT.Optionalproprietary, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalOPT.OptionalDCE != null)
				{
					formatData.BeginIE(IeDCE.GetName(ie.OptionalOPT.OptionalDCE), IeDCE.GetValueText(ie.OptionalOPT.OptionalDCE));
					IeDCE.FormatIE(ie.OptionalOPT.OptionalDCE, formatData, context);
					formatData.EndIE();
				}
			} // End of: if OptionalOPT is not null
			var strOptionalLeftOvers = new StringBuilder();
			if (ie.OptionalLeftOvers != null)
			{
				foreach (byte b in ie.OptionalLeftOvers)
				{
					strOptionalLeftOvers.Append(String.Format("{0:X2} ", b));
				}
				var strOptionalLeftOversValue = strOptionalLeftOvers.ToString();
				formatData.BeginArray("OptionalLeftOvers", strOptionalLeftOversValue);
				formatData.EndArray();
			} // End of: if OptionalLeftOvers is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePPP_LCHeaderOptions ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IePPP_LCHeaderOptions ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
