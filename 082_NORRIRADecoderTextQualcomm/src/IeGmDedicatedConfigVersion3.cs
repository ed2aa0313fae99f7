using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class IeGmDedicatedConfigVersion3
	{
		static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeGmDedicatedConfigVersion3 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("SrCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.SrCfgPresent)));
			if (ie.OptionalSrConfiguration != null)
			{
				formatData.BeginIE(IeSrConfiguration.GetName(ie.OptionalSrConfiguration), IeSrConfiguration.GetValueText(ie.OptionalSrConfiguration));
				IeSrConfiguration.FormatIE(ie.OptionalSrConfiguration, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("CqiCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.CqiCfgPresent)));
			if (ie.OptionalCqiConfigurationPart1 != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedCqiConfigurationPart1.GetName(ie.OptionalCqiConfigurationPart1), IeLteGrantManagerDedicatedCqiConfigurationPart1.GetValueText(ie.OptionalCqiConfigurationPart1));
				IeLteGrantManagerDedicatedCqiConfigurationPart1.FormatIE(ie.OptionalCqiConfigurationPart1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalCqiConfigurationPart2 != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedCqiConfigurationPart2.GetName(ie.OptionalCqiConfigurationPart2), IeLteGrantManagerDedicatedCqiConfigurationPart2.GetValueText(ie.OptionalCqiConfigurationPart2));
				IeLteGrantManagerDedicatedCqiConfigurationPart2.FormatIE(ie.OptionalCqiConfigurationPart2, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalCqiConfigurationPart3 != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedCqiConfigurationPart3.GetName(ie.OptionalCqiConfigurationPart3), IeLteGrantManagerDedicatedCqiConfigurationPart3.GetValueText(ie.OptionalCqiConfigurationPart3));
				IeLteGrantManagerDedicatedCqiConfigurationPart3.FormatIE(ie.OptionalCqiConfigurationPart3, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("SrsCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.SrsCfgPresent)));
			if (ie.OptionalSrsConfigurationPart1 != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedSrsConfigurationPart1.GetName(ie.OptionalSrsConfigurationPart1), IeLteGrantManagerDedicatedSrsConfigurationPart1.GetValueText(ie.OptionalSrsConfigurationPart1));
				IeLteGrantManagerDedicatedSrsConfigurationPart1.FormatIE(ie.OptionalSrsConfigurationPart1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalSrsConfigurationPart2 != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedSrsConfigurationPart2.GetName(ie.OptionalSrsConfigurationPart2), IeLteGrantManagerDedicatedSrsConfigurationPart2.GetValueText(ie.OptionalSrsConfigurationPart2));
				IeLteGrantManagerDedicatedSrsConfigurationPart2.FormatIE(ie.OptionalSrsConfigurationPart2, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("PhrCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.PhrCfgPresent)));
			if (ie.OptionalPhrConfigurationPart1 != null)
			{
				formatData.BeginIE(IePhrConfigurationPart1.GetName(ie.OptionalPhrConfigurationPart1), IePhrConfigurationPart1.GetValueText(ie.OptionalPhrConfigurationPart1));
				IePhrConfigurationPart1.FormatIE(ie.OptionalPhrConfigurationPart1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalPhrConfigurationPart2 != null)
			{
				formatData.BeginIE(IePhrConfigurationPart2.GetName(ie.OptionalPhrConfigurationPart2), IePhrConfigurationPart2.GetValueText(ie.OptionalPhrConfigurationPart2));
				IePhrConfigurationPart2.FormatIE(ie.OptionalPhrConfigurationPart2, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("PuschTpcCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.PuschTpcCfgPresent)));
			if (ie.OptionalPuschTpcConfiguration != null)
			{
				formatData.BeginIE(IePuschTpcConfiguration.GetName(ie.OptionalPuschTpcConfiguration), IePuschTpcConfiguration.GetValueText(ie.OptionalPuschTpcConfiguration));
				IePuschTpcConfiguration.FormatIE(ie.OptionalPuschTpcConfiguration, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("PucchTpcCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.PucchTpcCfgPresent)));
			if (ie.OptionalPucchTpcConfigurationPart1 != null)
			{
				formatData.BeginIE(IePucchTpcConfigurationPart1.GetName(ie.OptionalPucchTpcConfigurationPart1), IePucchTpcConfigurationPart1.GetValueText(ie.OptionalPucchTpcConfigurationPart1));
				IePucchTpcConfigurationPart1.FormatIE(ie.OptionalPucchTpcConfigurationPart1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalPucchTpcConfigurationPart2 != null)
			{
				formatData.BeginIE(IePucchTpcConfigurationPart2.GetName(ie.OptionalPucchTpcConfigurationPart2), IePucchTpcConfigurationPart2.GetValueText(ie.OptionalPucchTpcConfigurationPart2));
				IePucchTpcConfigurationPart2.FormatIE(ie.OptionalPucchTpcConfigurationPart2, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("UlschCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.UlschCfgPresent)));
			if (ie.OptionalUlschConfiguration != null)
			{
				formatData.BeginIE(IeUlschConfiguration.GetName(ie.OptionalUlschConfiguration), IeUlschConfiguration.GetValueText(ie.OptionalUlschConfiguration));
				IeUlschConfiguration.FormatIE(ie.OptionalUlschConfiguration, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("UlPowerControlCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.UlPowerControlCfgPresent)));
			if (ie.OptionalUlPowerControlConfiguration != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedUlPowerControlConfiguration.GetName(ie.OptionalUlPowerControlConfiguration), IeLteGrantManagerDedicatedUlPowerControlConfiguration.GetValueText(ie.OptionalUlPowerControlConfiguration));
				IeLteGrantManagerDedicatedUlPowerControlConfiguration.FormatIE(ie.OptionalUlPowerControlConfiguration, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("PuschCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.PuschCfgPresent)));
			if (ie.OptionalPuschConfiguration != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedPuschConfiguration.GetName(ie.OptionalPuschConfiguration), IeLteGrantManagerDedicatedPuschConfiguration.GetValueText(ie.OptionalPuschConfiguration));
				IeLteGrantManagerDedicatedPuschConfiguration.FormatIE(ie.OptionalPuschConfiguration, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("PucchCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.PucchCfgPresent)));
			if (ie.OptionalPucchConfigurationPart1 != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedPucchConfigurationPart1.GetName(ie.OptionalPucchConfigurationPart1), IeLteGrantManagerDedicatedPucchConfigurationPart1.GetValueText(ie.OptionalPucchConfigurationPart1));
				IeLteGrantManagerDedicatedPucchConfigurationPart1.FormatIE(ie.OptionalPucchConfigurationPart1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalPucchConfigurationPart2 != null)
			{
				formatData.BeginIE(IeLteGrantManagerDedicatedPucchConfigurationPart2.GetName(ie.OptionalPucchConfigurationPart2), IeLteGrantManagerDedicatedPucchConfigurationPart2.GetValueText(ie.OptionalPucchConfigurationPart2));
				IeLteGrantManagerDedicatedPucchConfigurationPart2.FormatIE(ie.OptionalPucchConfigurationPart2, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("AntennaCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.AntennaCfgPresent)));
			if (ie.OptionalAntennaConfigurationPart1 != null)
			{
				formatData.BeginIE(IeAntennaConfigurationPart1.GetName(ie.OptionalAntennaConfigurationPart1), IeAntennaConfigurationPart1.GetValueText(ie.OptionalAntennaConfigurationPart1));
				IeAntennaConfigurationPart1.FormatIE(ie.OptionalAntennaConfigurationPart1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalAntennaConfigurationPart2 != null)
			{
				formatData.BeginIE(IeAntennaConfigurationPart2.GetName(ie.OptionalAntennaConfigurationPart2), IeAntennaConfigurationPart2.GetValueText(ie.OptionalAntennaConfigurationPart2));
				IeAntennaConfigurationPart2.FormatIE(ie.OptionalAntennaConfigurationPart2, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("CdrxCfgPresent", string.Format("{0}", ConfigurationBitTable.Lookup(ie.CdrxCfgPresent)));
			if (ie.OptionalCdrxConfigurationPart1 != null)
			{
				formatData.BeginIE(IeCdrxConfigurationPart1.GetName(ie.OptionalCdrxConfigurationPart1), IeCdrxConfigurationPart1.GetValueText(ie.OptionalCdrxConfigurationPart1));
				IeCdrxConfigurationPart1.FormatIE(ie.OptionalCdrxConfigurationPart1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalCdrxConfigurationPart2 != null)
			{
				formatData.BeginIE(IeCdrxConfigurationPart2.GetName(ie.OptionalCdrxConfigurationPart2), IeCdrxConfigurationPart2.GetValueText(ie.OptionalCdrxConfigurationPart2));
				IeCdrxConfigurationPart2.FormatIE(ie.OptionalCdrxConfigurationPart2, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalCdrxConfigurationPart3 != null)
			{
				formatData.BeginIE(IeCdrxConfigurationPart3.GetName(ie.OptionalCdrxConfigurationPart3), IeCdrxConfigurationPart3.GetValueText(ie.OptionalCdrxConfigurationPart3));
				IeCdrxConfigurationPart3.FormatIE(ie.OptionalCdrxConfigurationPart3, formatData, context);
				formatData.EndIE();
			}
		}

		static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeGmDedicatedConfigVersion3 ie)
		{
			return string.Empty;
		}

		static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeGmDedicatedConfigVersion3 ie)
		{
			return "gm-DedicatedConfigVersion3";
		}
	}
}
