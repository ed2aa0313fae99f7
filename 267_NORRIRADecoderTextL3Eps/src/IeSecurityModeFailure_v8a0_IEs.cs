using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps 
{	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
  public static class IeSecurityModeFailure_v8a0_IEs	
  {
		/// <summary>
		/// Formats the IE, including nested IEs.
		/// </summary>
		/// <param name="ie">Message object</param>
		/// <param name="formatData">Format data.</param>
		/// <param name="context">Decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeFailure_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
		{
if (ie.OptionallateNonCriticalExtension != null)
{formatData.BeginIE("OptionallateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
formatData.EndIE();}} 
	
	  public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeFailure_v8a0_IEs ie) { return string.Empty;}  
  
  public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeFailure_v8a0_IEs ie) { return "SecurityModeFailure-v8a0-IEs";}  } }
