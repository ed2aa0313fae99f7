using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps 
{	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
  public static class IePMCH_InfoList_r9	
  {
		/// <summary>
		/// Formats the IE, including nested IEs.
		/// </summary>
		/// <param name="ie">Message object</param>
		/// <param name="formatData">Format data.</param>
		/// <param name="context">Decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePMCH_InfoList_r9 ie, FormatData formatData, TextDecoderContext context)
		{
string index = string.Empty;
if (ie._sequence_1 != null)
{formatData.BeginArray("_sequence_1", string.Empty);
foreach (var item in ie._sequence_1)
{formatData.BeginArrayItem(index);
IePMCH_Info_r9.FormatIE(item, formatData, context);
formatData.EndArrayItem();}
formatData.EndArray();}} 
	
	  public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePMCH_InfoList_r9 ie) { return string.Empty;}  
  
  public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePMCH_InfoList_r9 ie) { return "PMCH-InfoList-r9";}  } }
