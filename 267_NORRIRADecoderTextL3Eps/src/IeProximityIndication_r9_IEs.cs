using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps 
{	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
  public static class IeProximityIndication_r9_IEs	
  {
		/// <summary>
		/// Formats the IE, including nested IEs.
		/// </summary>
		/// <param name="ie">Message object</param>
		/// <param name="formatData">Format data.</param>
		/// <param name="context">Decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeProximityIndication_r9_IEs ie, FormatData formatData, TextDecoderContext context)
		{
string type = string.Empty;
if (ie.type_r9 == 0)
{type = "earlyMeas";}
else if (ie.type_r9 == 1)
{type = "normEvent";}
else
{type = "earlyEvent";}
formatData.AddField("type", type, new object[0]);
if (ie.OptionalNormalScope != null)
{string scope = string.Empty;
if (ie.OptionalNormalScope._choice_2 == 0)
{scope = "Optionaleutra-r9";}
else if (ie.OptionalNormalScope._choice_2 == 1)
{scope = "Optionalutra-r9";}
else
{scope = "normal";}
formatData.AddField("scope", scope, new object[0]);
if (ie.OptionalNormalScope.Optionaleutra_r9 != null)
{formatData.BeginIE("Optionaleutra-r9", IeARFCN_ValueEUTRA.GetValueText(ie.OptionalNormalScope.Optionaleutra_r9));
IeARFCN_ValueEUTRA.FormatIE(ie.OptionalNormalScope.Optionaleutra_r9, formatData, context);
formatData.EndIE();}
if (ie.OptionalNormalScope.Optionalutra_r9 != null)
{formatData.BeginIE("Optionalutra-r9", IeARFCN_ValueUTRA.GetValueText(ie.OptionalNormalScope.Optionalutra_r9));
IeARFCN_ValueUTRA.FormatIE(ie.OptionalNormalScope.Optionalutra_r9, formatData, context);
formatData.EndIE();}}
if (ie.OptionalExtendedScope != null)
{string scope1 = string.Empty;
if (ie.OptionalExtendedScope._choice_3 == 0)
{scope1 = "Optionaleutra2_v9e0";}
else
{scope1 = "normal";}
formatData.AddField("extended", scope1, new object[0]);
formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
formatData.EndIE();
if (ie.OptionalExtendedScope.Optionaleutra2_v9e0 != null)
{formatData.BeginIE("Optionaleutra2_v9e0", IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.OptionalExtendedScope.Optionaleutra2_v9e0));
IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.OptionalExtendedScope.Optionaleutra2_v9e0, formatData, context);
formatData.EndIE();}}
if (ie.OptionalnonCriticalExtension != null)
{formatData.BeginIE("OptionalnonCriticalExtension", IeProximityIndication_v930_IEs.GetValueText(ie.OptionalnonCriticalExtension));
IeProximityIndication_v930_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
formatData.EndIE();}} 
	
	  public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeProximityIndication_r9_IEs ie) { return string.Empty;}  
  
  public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeProximityIndication_r9_IEs ie) { return "ProximityIndication-r9-IEs";}  } }
