using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>
	/// IE GNSS-AcquisitionAssistElement (Text)
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_AcquisitionAssistElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistElement ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE Member Variable Declarations
			#endregion
		
			#region IE Container Loop Declarations
			#endregion
		
			#region IE Member Variable Instantiations
			#endregion

			#region DataFormat (11/02/2016)
			//<PRESERVE>

			formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
			IeSV_ID.FormatIE(ie.svID, formatData, context);
			formatData.EndIE();
			formatData.AddField("doppler0", ie.doppler0);
			formatData.AddField("doppler1", ie.doppler1);
			formatData.AddField("dopplerUncertainty", ie.dopplerUncertainty);
			formatData.AddField("codePhase1023", ie.codePhase);
			formatData.AddField("intCodePhase", ie.intCodePhase);
			formatData.AddField("codePhaseSearchWindow", ie.codePhaseSearchWindow);
			formatData.AddField("azimuth", ie.azimuth);
			formatData.AddField("elevation", ie.elevation);
			if (ie.OptionalExtension != null)
			{
				if (ie.OptionalExtension.OptionalExtension0 != null)
				{
					string intCodePhase = string.Empty;
					if (ie.OptionalExtension.OptionalExtension0.codePhase1023 == 0)
						intCodePhase = "0";
					else
						intCodePhase = "1";
					formatData.AddField("Int CodePhase", intCodePhase);
				}
				if (ie.OptionalExtension.OptionaldopplerUncertaintyExt_r10 != null)
				{
					formatData.AddField("extensionMarker0", ie.OptionalExtension.OptionaldopplerUncertaintyExt_r10.extensionMarker0);
					int? dopplerUncertaintyExt = ie.OptionalExtension.OptionaldopplerUncertaintyExt_r10.OptionaldopplerUncertaintyExt_r10;
					if (dopplerUncertaintyExt != null)
					{
						string dopplerUncertainty = string.Empty;
						if (dopplerUncertaintyExt == 0)
							dopplerUncertainty = "12.5";
						else if (dopplerUncertaintyExt == 1)
							dopplerUncertainty = "25";
						else if (dopplerUncertaintyExt == 2)
							dopplerUncertainty = "50";
						else if (dopplerUncertaintyExt == 3)
							dopplerUncertainty = "0.0";
						else if (dopplerUncertaintyExt == 4)
							dopplerUncertainty = "100";
						formatData.AddField("dopplerUncertaintyExt_r10", dopplerUncertainty);
					}
					if (ie.OptionalExtension.OptionaldopplerUncertaintyExt_r10.OptionaldopplerUncertaintyExt_r10Extension != null)
					{
						formatData.BeginIE("dopplerUncertaintyExt_r10Extension", "Extension");
						IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtension.OptionaldopplerUncertaintyExt_r10.OptionaldopplerUncertaintyExt_r10Extension, formatData, context);
						formatData.EndIE();
					}
				}
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
			//</PRESERVE>
			#endregion
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistElement ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistElement ie)
		{
			return "GNSS-AcquisitionAssistElement";
		}
	}
}
