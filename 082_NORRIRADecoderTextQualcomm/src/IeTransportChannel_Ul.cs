using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeTransportChannel_Ul.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeTransportChannel_Ul
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeTransportChannel_Ul"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeTransportChannel_Ul ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeTransportChannel_Ul_UlChanId.IeName, "UlChanId", IeDataType.UnsignedInt, LocalizedStrings.IeTransportChannel_Ul_UlChanId.IeUnit, "uint"), ie.UlChanId);
				string UlChanTypeUnit = ie.UlChanType == 0 ? LocalizedStrings.IeTransportChannel_Ul_UlChanType_UnitDecoded_0 : ie.UlChanType != 1 ? LocalizedStrings.Ie_UnsupportedValue : LocalizedStrings.IeTransportChannel_Ul_UlChanType_UnitDecoded_1;
				formatData.AddField(new IeField(LocalizedStrings.IeTransportChannel_Ul_UlChanType.IeName, "UlChanType", IeDataType.UnsignedInt, LocalizedStrings.IeTransportChannel_Ul_UlChanType.IeUnit, "uint"), UlChanTypeUnit);
				formatData.AddField(new IeField(LocalizedStrings.IeTransportChannel_Ul_CodeRate.IeName, "CodeRate", IeDataType.UnsignedInt, LocalizedStrings.IeTransportChannel_Ul_CodeRate.IeUnit, "uint"), string.Format("{0}: {1}", ie.CodeRate, ((string)(TransportChannelCoderateTableTable.Lookup(ie.CodeRate)))));
				formatData.AddField(new IeField(LocalizedStrings.IeTransportChannel_Ul_NumCrc.IeName, "NumCrc", IeDataType.UnsignedInt, LocalizedStrings.IeTransportChannel_Ul_NumCrc.IeUnit, "uint"), string.Format("{0}: {1}", ie.NumCrc, ((string)(TransportChannelNumCrcTableTable.Lookup(ie.NumCrc)))));
				formatData.AddField(new IeField(LocalizedStrings.IeTransportChannel_Ul_TtiFmt.IeName, "TtiFmt", IeDataType.UnsignedInt, LocalizedStrings.IeTransportChannel_Ul_TtiFmt.IeUnit, "uint"), string.Format("{0}: {1}", ie.TtiFmt, ((string)(TtiFmtTableTable.Lookup(ie.TtiFmt)))));
				formatData.AddField(new IeField(LocalizedStrings.IeTransportChannel_Ul_RmAttr.IeName, "RmAttr", IeDataType.UnsignedInt, LocalizedStrings.IeTransportChannel_Ul_RmAttr.IeUnit, "uint"), ie.RmAttr);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeTransportChannel_Ul ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeTransportChannel_Ul ie)
		{
			return LocalizedStrings.IeTransportChannel_Ul_MessageStreamName;
		}

  }
}
