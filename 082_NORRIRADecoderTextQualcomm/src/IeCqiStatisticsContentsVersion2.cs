using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeCqiStatisticsContentsVersion2.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCqiStatisticsContentsVersion2
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeCqiStatisticsContentsVersion2"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion2 ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion2_NumSubFrames.IeName, "NumSubFrames", IeDataType.UnsignedInt, LocalizedStrings.IeCqiStatisticsContentsVersion2_NumSubFrames.IeUnit, "uint"), ie.NumSubFrames);
				formatData.AddField(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion2_NumCarriers.IeName, "NumCarriers", IeDataType.UnsignedInt, LocalizedStrings.IeCqiStatisticsContentsVersion2_NumCarriers.IeUnit, "uint"), ie.NumCarriers);
        string CarrierInfoBaseName = string.Empty; //Base name for array: IeCqiStatisticsContentsVersion2_CarrierInfoElement
        if (ie.CarrierInfo != null)
        {
          formatData.BeginArray(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion2_CarrierInfo.IeName, "CarrierInfo", IeDataType.Array, LocalizedStrings.IeCqiStatisticsContentsVersion2_CarrierInfo.IeUnit, null), string.Empty);
          foreach (NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion2.CarrierInfoElement carrierInfo in ie.CarrierInfo)
          {
            formatData.BeginArrayItem(CarrierInfoBaseName);
            string CqiSubFramesBaseName = string.Empty; //Base name for array: IeCqiStatisticsContentsVersion2_CarrierInfoElement_CqiSubFramesElement
            if (carrierInfo.CqiSubFrames != null)
            {
              formatData.BeginArray(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion2_CarrierInfoElement_CqiSubFrames.IeName, "CqiSubFrames", IeDataType.Array, LocalizedStrings.IeCqiStatisticsContentsVersion2_CarrierInfoElement_CqiSubFrames.IeUnit, null), string.Empty);
              foreach (NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion2.CarrierInfoElement.CqiSubFramesElement cqiSubFrames in carrierInfo.CqiSubFrames)
              {
                formatData.BeginArrayItem(CqiSubFramesBaseName);
                if (cqiSubFrames.OptionaltheFrame != null)
                {
                  formatData.BeginIE(cqiSubFrames.OptionaltheFrame.GetName(), cqiSubFrames.OptionaltheFrame.GetValueText());
									cqiSubFrames.OptionaltheFrame.FormatIE(formatData, context);
                  formatData.EndIE();
                }
                formatData.EndArrayItem();
              }
              formatData.EndArray();
            }
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion2 ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion2 ie)
		{
			return LocalizedStrings.IeCqiStatisticsContentsVersion2_MessageStreamName;
		}

  }
}
