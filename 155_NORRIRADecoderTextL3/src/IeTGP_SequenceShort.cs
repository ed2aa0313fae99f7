using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeTGP_SequenceShort
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGP_SequenceShort ie, FormatData formatData, TextDecoderContext context)
		{
			// Required tgpsi
			formatData.BeginIE("tgpsi", IeTGPSI.GetValueText(ie.tgpsi));
			ie.tgpsi.FormatIE(formatData, context);
			formatData.EndIE();
			// Choice tgps_Status
			string strchoicename = string.Empty;
			if (ie._choice_2 == 0)
			{
				strchoicename = "activate";
			}
			else if (ie._choice_2 == 1)
			{
				strchoicename = "deactivate";
			}
			else
			{
				strchoicename = "ERROR Unknown choice";
			}
			formatData.AddField("tgps-Status", strchoicename);
			
			// Optional activate
			if (ie.Optionalactivatetgcfn != null)
			{
				formatData.BeginIE("tgcfn", IeTGCFN.GetValueText(ie.Optionalactivatetgcfn));
				ie.Optionalactivatetgcfn.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGP_SequenceShort ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGP_SequenceShort ie)
		{
			return "TGP_SequenceShort";
		}
	}
}
