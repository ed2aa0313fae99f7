using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTCP_Options
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeTCP_Options ie, FormatData formatData, TextDecoderContext context)
		{
			if( ie.OptionaltcpOptEnd != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptEnd.GetName(), ie.OptionaltcpOptEnd.GetValueText());
				IeTCPOptEnd.FormatIE( ie.OptionaltcpOptEnd, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptNop1 != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptNop1.GetName(), ie.OptionaltcpOptNop1.GetValueText());
				IeTCPOptNop.FormatIE( ie.OptionaltcpOptNop1, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptNop2 != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptNop2.GetName(), ie.OptionaltcpOptNop2.GetValueText());
				IeTCPOptNop.FormatIE( ie.OptionaltcpOptNop2, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptNop3 != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptNop3.GetName(), ie.OptionaltcpOptNop3.GetValueText());
				IeTCPOptNop.FormatIE( ie.OptionaltcpOptNop3, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptNop4 != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptNop4.GetName(), ie.OptionaltcpOptNop4.GetValueText());
				IeTCPOptNop.FormatIE( ie.OptionaltcpOptNop4, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptNop5 != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptNop5.GetName(), ie.OptionaltcpOptNop5.GetValueText());
				IeTCPOptNop.FormatIE( ie.OptionaltcpOptNop5, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptNop6 != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptNop6.GetName(), ie.OptionaltcpOptNop6.GetValueText());
				IeTCPOptNop.FormatIE( ie.OptionaltcpOptNop6, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptLorrevex != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptLorrevex.GetName(), ie.OptionaltcpOptLorrevex.GetValueText());
				IeTCPOptLorrevex.FormatIE( ie.OptionaltcpOptLorrevex, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptWsf != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptWsf.GetName(), ie.OptionaltcpOptWsf.GetValueText());
				IeTCPOptWsf.FormatIE( ie.OptionaltcpOptWsf, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptSackP != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptSackP.GetName(), ie.OptionaltcpOptSackP.GetValueText());
				IeTCPOptSackP.FormatIE( ie.OptionaltcpOptSackP, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptSack != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptSack.GetName(), ie.OptionaltcpOptSack.GetValueText());
				IeTCPOptSack.FormatIE( ie.OptionaltcpOptSack, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptEcho != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptEcho.GetName(), ie.OptionaltcpOptEcho.GetValueText());
				IeTCPOptEcho.FormatIE( ie.OptionaltcpOptEcho, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptEchoR != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptEchoR.GetName(), ie.OptionaltcpOptEchoR.GetValueText());
				IeTCPOptEchoR.FormatIE( ie.OptionaltcpOptEchoR, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptTS != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptTS.GetName(), ie.OptionaltcpOptTS.GetValueText());
				IeTCPOptTS.FormatIE( ie.OptionaltcpOptTS, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptPOCP != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptPOCP.GetName(), ie.OptionaltcpOptPOCP.GetValueText());
				IeTCPOptPOCP.FormatIE( ie.OptionaltcpOptPOCP, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptPOSP != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptPOSP.GetName(), ie.OptionaltcpOptPOSP.GetValueText());
				IeTCPOptPOSP.FormatIE( ie.OptionaltcpOptPOSP, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptACR != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptACR.GetName(), ie.OptionaltcpOptACR.GetValueText());
				IeTCPOptACR.FormatIE( ie.OptionaltcpOptACR, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionaltcpOptACD != null )
			{
				formatData.BeginIE( ie.OptionaltcpOptACD.GetName(), ie.OptionaltcpOptACD.GetValueText());
				IeTCPOptACD.FormatIE( ie.OptionaltcpOptACD, formatData, context );
				formatData.EndIE();
			}

			System.Text.StringBuilder sbLeftOvers = new System.Text.StringBuilder();
			if (ie.OptionalLeftOvers != null)
			foreach(byte b in ie.OptionalLeftOvers)
			{
				sbLeftOvers.Append(string.Format("{0},", b));
			}
			string strLeftOvers = sbLeftOvers.ToString();
			if (ie.OptionalLeftOvers != null)
			{
				formatData.BeginArray("LeftOvers", strLeftOvers);
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeTCP_Options ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeTCP_Options ie)
		{
			return "TCP Options";
		}


	}


}
