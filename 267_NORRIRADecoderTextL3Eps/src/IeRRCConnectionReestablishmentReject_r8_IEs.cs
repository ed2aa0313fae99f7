using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps 
{	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
  public static class IeRRCConnectionReestablishmentReject_r8_IEs	
  {
		/// <summary>
		/// Formats the IE, including nested IEs.
		/// </summary>
		/// <param name="ie">Message object</param>
		/// <param name="formatData">Format data.</param>
		/// <param name="context">Decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentReject_r8_IEs ie, FormatData formatData, TextDecoderContext context)
		{
if (ie.OptionalnonCriticalExtension != null)
{formatData.BeginIE("OptionalnonCriticalExtension", IeRRCConnectionReestablishmentReject_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
IeRRCConnectionReestablishmentReject_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
formatData.EndIE();}} 
	
	  public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentReject_r8_IEs ie) { return string.Empty;}  
  
  public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentReject_r8_IEs ie) { return "RRCConnectionReestablishmentReject-r8-IEs";}  } }
