using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps 
{	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
  public static class IeUEInformationResponse_v9e0_IEs	
  {
		/// <summary>
		/// Formats the IE, including nested IEs.
		/// </summary>
		/// <param name="ie">Message object</param>
		/// <param name="formatData">Format data.</param>
		/// <param name="context">Decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v9e0_IEs ie, FormatData formatData, TextDecoderContext context)
		{
if (ie.Optionalrlf_Report_v9e0 != null)
{formatData.BeginIE("Optionalrlf-Report-v9e0", IeRLF_Report_v9e0.GetValueText(ie.Optionalrlf_Report_v9e0));
IeRLF_Report_v9e0.FormatIE(ie.Optionalrlf_Report_v9e0, formatData, context);
formatData.EndIE();}} 
	
	  public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v9e0_IEs ie) { return string.Empty;}  
  
  public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v9e0_IEs ie) { return "UEInformationResponse-v9e0-IEs";}  } }
