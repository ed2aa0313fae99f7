using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeDlRlcAm_LogicChannel.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDlRlcAm_LogicChannel
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeDlRlcAm_LogicChannel"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDlRlcAm_LogicChannel ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_LogDataDlRlcId.IeName, "LogDataDlRlcId", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_LogDataDlRlcId.IeUnit, "uint"), ie.LogDataDlRlcId);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_LogCtlDlRlcid.IeName, "LogCtlDlRlcid", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_LogCtlDlRlcid.IeUnit, "uint"), ie.LogCtlDlRlcid);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_LogChanType.IeName, "LogChanType", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_LogChanType.IeUnit, "uint"), ie.LogChanType);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumPduByteRxd.IeName, "TotNumPduByteRxd", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumPduByteRxd.IeUnit, "uint"), ie.TotNumPduByteRxd);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumSduByteRxd.IeName, "TotNumSduByteRxd", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumSduByteRxd.IeUnit, "uint"), ie.TotNumSduByteRxd);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumDataPduRxd.IeName, "TotNumDataPduRxd", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumDataPduRxd.IeUnit, "uint"), ie.TotNumDataPduRxd);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumCtrlPduRxd.IeName, "TotNumCtrlPduRxd", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumCtrlPduRxd.IeUnit, "uint"), ie.TotNumCtrlPduRxd);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumErrorPduRxd.IeName, "TotNumErrorPduRxd", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumErrorPduRxd.IeUnit, "uint"), ie.TotNumErrorPduRxd);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumPduNak.IeName, "TotNumPduNak", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_TotNumPduNak.IeUnit, "uint"), ie.TotNumPduNak);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_SnLastInseqPduRxd.IeName, "SnLastInseqPduRxd", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_SnLastInseqPduRxd.IeUnit, "uint"), ie.SnLastInseqPduRxd);
				formatData.AddField(new IeField(LocalizedStrings.IeDlRlcAm_LogicChannel_HighestSnPduRxd.IeName, "HighestSnPduRxd", IeDataType.UnsignedInt, LocalizedStrings.IeDlRlcAm_LogicChannel_HighestSnPduRxd.IeUnit, "uint"), ie.HighestSnPduRxd);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDlRlcAm_LogicChannel ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDlRlcAm_LogicChannel ie)
		{
			return LocalizedStrings.IeDlRlcAm_LogicChannel_MessageStreamName;
		}

  }
}
