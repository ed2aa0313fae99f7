using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeQ_HsdpaConfig_MimoV2.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeQ_HsdpaConfig_MimoV2
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeQ_HsdpaConfig_MimoV2"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_MimoV2 ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeQ_HsdpaConfig_MimoV2_MimoPilotChanCode.IeName, "MimoPilotChanCode", IeDataType.UnsignedInt, LocalizedStrings.IeQ_HsdpaConfig_MimoV2_MimoPilotChanCode.IeUnit, "uint"), ie.MimoPilotChanCode);
				formatData.AddField(new IeField(LocalizedStrings.IeQ_HsdpaConfig_MimoV2_MimoSCpichEnabled.IeName, "MimoSCpichEnabled", IeDataType.UnsignedInt, LocalizedStrings.IeQ_HsdpaConfig_MimoV2_MimoSCpichEnabled.IeUnit, "uint"), string.Format("{0}: {1}", ie.MimoSCpichEnabled, ((string)(Q_HS_Mimo_EnabledTable.Lookup(ie.MimoSCpichEnabled)))));
				formatData.AddField(new IeField(LocalizedStrings.IeQ_HsdpaConfig_MimoV2_MimoNDivMCqi.IeName, "MimoNDivMCqi", IeDataType.UnsignedInt, LocalizedStrings.IeQ_HsdpaConfig_MimoV2_MimoNDivMCqi.IeUnit, "uint"), string.Format("{0}: {1}", ie.MimoNDivMCqi, ((string)(Q_HS_Mimo_TypeTable.Lookup(ie.MimoNDivMCqi)))));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_MimoV2 ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_MimoV2 ie)
		{
			return LocalizedStrings.IeQ_HsdpaConfig_MimoV2_MessageStreamName;
		}

  }
}
