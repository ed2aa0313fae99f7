using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity)24872)]
  [DisplayName("Base Station Status Request")]
  public static class RtchBaseStationStatusRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchBaseStationStatusRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo methodInfo;
        if ((methodInfo = TextUtility.GetFormatMessageMethod("Message.Rtch.Fwd", Assembly.GetExecutingAssembly())) != (MethodInfo) null)
          methodInfo.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });

        IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
        formatData.AddField("QUAL_INFO_TYPE", string.Format("{0} - {1}", (object) message.QUAL_INFO_TYPE, (object) QUAL_INFO_TYPETable.Lookup(message.QUAL_INFO_TYPE)));
        formatData.AddField("QUAL_INFO_LEN", (object) message.QUAL_INFO_LEN);

        if (message.OptionalQUAL_INFO_TYPE_00000001 != null)
        {
          formatData.AddField("BAND_CLASS", (object) message.OptionalQUAL_INFO_TYPE_00000001.BAND_CLASS);
          formatData.AddField("RESERVED", (object) message.OptionalQUAL_INFO_TYPE_00000001.RESERVED);
        }
        if (message.OptionalQUAL_INFO_TYPE_00000010 != null)
        {
          formatData.AddField("BAND_CLASS", (object) message.OptionalQUAL_INFO_TYPE_00000010.BAND_CLASS);
          formatData.AddField("OP_MODE", string.Format("{0} - {1}", (object) message.OptionalQUAL_INFO_TYPE_00000010.OP_MODE, (object) OP_MODE_3_7_2_3_2_15_3Table.Lookup(message.OptionalQUAL_INFO_TYPE_00000010.OP_MODE)));
          formatData.AddField("RESERVED", (object) message.OptionalQUAL_INFO_TYPE_00000010.RESERVED);
        }

        formatData.AddField("NUM_RECORD", (object) message.NUM_RECORD);

        var fieldprefix = string.Empty;
        if (message.NUM_RECORD_ARRAY != null)
        {
          formatData.BeginArray("NUM_RECORD_ARRAY", string.Empty);
          foreach (var element in message.NUM_RECORD_ARRAY)
          {
            formatData.BeginArrayItem(fieldprefix);

            formatData.AddField("RECORD_TYPE", string.Format("{0} - {1}", (object) element.RECORD_TYPE, (object) RECORD_TYPE_2_7_2_3_2_39_1Table.Lookup(element.RECORD_TYPE)));
            formatData.AddField("RECORD_LENGTH", (object) element.RECORD_LENGTH);

          if (element.OptionalRECORD_TYPE_00000000 != null)
          {
            formatData.AddField("NUM_PILOTS", (object) element.OptionalRECORD_TYPE_00000000.NUM_PILOTS);
            formatData.AddField("SID_NID_REQ", (object) element.OptionalRECORD_TYPE_00000000.SID_NID_REQ);

              var fieldprefix1 = string.Empty;
              if (element.OptionalRECORD_TYPE_00000000.NUM_PILOTS_ARRAY != null)
              {
                formatData.BeginArray("NUM_PILOTS_ARRAY", string.Empty);
                foreach (var element1 in element.OptionalRECORD_TYPE_00000000.NUM_PILOTS_ARRAY)
                {
                  fieldprefix1 = string.Format("fieldprefix1-[{0}]", (object) element1);
                  formatData.BeginArrayItem(fieldprefix1);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
            }
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
       IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
      }
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Cdma.RtchBaseStationStatusRequest cdmaMessage;
      if ((cdmaMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchBaseStationStatusRequest) != null)
      {
        RtchBaseStationStatusRequest.FormatMessage(cdmaMessage, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
