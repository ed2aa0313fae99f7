using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeCdma2000ParametersContainer
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeCdma2000ParametersContainer ie, FormatData formatData, TextDecoderContext context)
		{
			;
			formatData.BeginIE( IeCdma2000Parameters.GetName(ie.Cdma2000Parameters), IeCdma2000Parameters.GetValueText(ie.Cdma2000Parameters));
			IeCdma2000Parameters.FormatIE(ie.Cdma2000Parameters, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeCdma2000ParametersContainer ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeCdma2000ParametersContainer ie)
		{			
			;
			return "CDMA2000 Parameters";
		}

	}
}
