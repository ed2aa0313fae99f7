using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>
	/// IE GNSS-AlmanacElement (Text)
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_AlmanacElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacElement ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE Member Variable Declarations
			#endregion
		
			#region IE Container Loop Declarations
			#endregion
		
			#region IE Member Variable Instantiations
			#endregion

			#region DataFormat (29/11/2017)
			//<PRESERVE>

			if (ie.OptionalNormalScope != null)
			{
				string kepVersion = string.Empty;
				if(ie.OptionalNormalScope._choice_2 == 0)
					kepVersion = "kepVersion1";
				else if (ie.OptionalNormalScope._choice_2 == 1)
					kepVersion = "Midi";
				else if (ie.OptionalNormalScope._choice_2 == 2)
					kepVersion = "ReducedKepler";
				else if (ie.OptionalNormalScope._choice_2 == 3)
					kepVersion = "NAVKepler";
				else if (ie.OptionalNormalScope._choice_2 == 4)
					kepVersion = "kepGLONASS";
				else if(ie.OptionalNormalScope._choice_2 == 5)
					kepVersion = "ecefSBASAlmanac";
				else
					kepVersion = "kepNAVMODEL";
				formatData.AddField("kepVersion", kepVersion);
				if(ie.OptionalNormalScope.OptionalkeplerianAlmanacSet != null)
				{
					formatData.BeginIE("kepAlmanacSet", IeAlmanacKeplerianSet.GetValueText(ie.OptionalNormalScope.OptionalkeplerianAlmanacSet));
				IeAlmanacKeplerianSet.FormatIE(ie.OptionalNormalScope.OptionalkeplerianAlmanacSet, formatData, context);
				formatData.EndIE();
				}

				if(ie.OptionalNormalScope.OptionalkeplerianNAV_Almanac != null)
				{
					formatData.BeginIE("kepNAVAlmanacSet", IeAlmanacNAV_KeplerianSet.GetValueText(ie.OptionalNormalScope.OptionalkeplerianNAV_Almanac));
					IeAlmanacNAV_KeplerianSet.FormatIE(ie.OptionalNormalScope.OptionalkeplerianNAV_Almanac, formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalNormalScope.OptionalkeplerianReducedAlmanac != null)
				{
					formatData.BeginIE("kepREDAlmanacSet", IeAlmanacReducedKeplerianSet.GetValueText(ie.OptionalNormalScope.OptionalkeplerianReducedAlmanac));
					IeAlmanacReducedKeplerianSet.FormatIE(ie.OptionalNormalScope.OptionalkeplerianReducedAlmanac, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalNormalScope.OptionalkeplerianMidiAlmanac != null)
				{
					formatData.BeginIE("OptionalkeplerianMidiAlmanac", IeAlmanacMidiAlmanacSet.GetValueText(ie.OptionalNormalScope.OptionalkeplerianMidiAlmanac));
					IeAlmanacMidiAlmanacSet.FormatIE(ie.OptionalNormalScope.OptionalkeplerianMidiAlmanac, formatData, context);
					formatData.EndIE();

				}

				if (ie.OptionalNormalScope.OptionalkeplerianGLONASS != null)
				{
					formatData.BeginIE("keplerianGLONASS", IeAlmanacGLONASS_AlmanacSet.GetValueText(ie.OptionalNormalScope.OptionalkeplerianGLONASS));
					IeAlmanacGLONASS_AlmanacSet.FormatIE(ie.OptionalNormalScope.OptionalkeplerianGLONASS, formatData, context);
					formatData.EndIE();

				}
				if (ie.OptionalNormalScope.Optionalecef_SBAS_Almanac != null)
				{
					formatData.BeginIE("ecef_SBAS_Almanac", IeAlmanacECEF_SBAS_AlmanacSet.GetValueText(ie.OptionalNormalScope.Optionalecef_SBAS_Almanac));
					IeAlmanacECEF_SBAS_AlmanacSet.FormatIE(ie.OptionalNormalScope.Optionalecef_SBAS_Almanac, formatData, context);
					formatData.EndIE();
				}
			}
			if(ie.OptionalExtendedScope != null)
			{
				formatData.AddField("", "kepNAVMODEL");
				formatData.BeginIE(ie.OptionalExtendedScope.NumberOfExtendedBytes.GetName(),ie.OptionalExtendedScope.NumberOfExtendedBytes.GetValueText());
				IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
				formatData.EndIE();
			}

			//</PRESERVE>
			#endregion
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacElement ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacElement ie)
		{
			return "GNSS-AlmanacElement";
		}
	}
}
