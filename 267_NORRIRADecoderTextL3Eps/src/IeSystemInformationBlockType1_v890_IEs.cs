using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps 
{	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
  public static class IeSystemInformationBlockType1_v890_IEs	
  {
		/// <summary>
		/// Formats the IE, including nested IEs.
		/// </summary>
		/// <param name="ie">Message object</param>
		/// <param name="formatData">Format data.</param>
		/// <param name="context">Decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v890_IEs ie, FormatData formatData, TextDecoderContext context)
		{
if (ie.OptionallateNonCriticalExtension != null)
{formatData.BeginIE("OptionallateNonCriticalExtension", IeSystemInformationBlockType1_v8h0_IEsContainer.GetValueText(ie.OptionallateNonCriticalExtension));
IeSystemInformationBlockType1_v8h0_IEsContainer.FormatIE(ie.OptionallateNonCriticalExtension, formatData, context);
formatData.EndIE();}
if (ie.OptionalnonCriticalExtension != null)
{formatData.BeginIE("OptionalnonCriticalExtension", IeSystemInformationBlockType1_v920_IEs.GetValueText(ie.OptionalnonCriticalExtension));
IeSystemInformationBlockType1_v920_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
formatData.EndIE();}} 
	
	  public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v890_IEs ie) { return string.Empty;}  
  
  public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v890_IEs ie) { return "SystemInformationBlockType1-v890-IEs";}  } }
