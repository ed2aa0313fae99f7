using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeNASMessageContainer
	{
		/// <summary>The name of this class of extension methods (267's NAS formatters hand it to TextUtility.GetFormatMessageMethod).</summary>
		public const string ExtensionMethodClassName = "NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer";

		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeNASMessageContainer ie, FormatData formatData, TextDecoderContext context)
		{
			;
			IeNAS_MessageContent.FormatIE( ie.NasMessage, formatData, context);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeNASMessageContainer ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeNASMessageContainer ie)
		{			
			;
			return "NAS Message Container";
		}

	}
}
