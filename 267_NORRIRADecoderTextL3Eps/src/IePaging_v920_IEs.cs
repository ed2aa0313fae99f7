using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps 
{	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
  public static class IePaging_v920_IEs	
  {
		/// <summary>
		/// Formats the IE, including nested IEs.
		/// </summary>
		/// <param name="ie">Message object</param>
		/// <param name="formatData">Format data.</param>
		/// <param name="context">Decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v920_IEs ie, FormatData formatData, TextDecoderContext context)
		{
if (ie.Optionalcmas_Indication_r9 != null)
{formatData.BeginIE("Optionalcmas-Indication-r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalcmas_Indication_r9));
NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalcmas_Indication_r9, formatData, context);
formatData.EndIE();}
if (ie.OptionalnonCriticalExtension != null)
{formatData.BeginIE("OptionalnonCriticalExtension", IePaging_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
IePaging_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
formatData.EndIE();}} 
	
	  public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v920_IEs ie) { return string.Empty;}  
  
  public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v920_IEs ie) { return "Paging-v920-IEs";}  } }
