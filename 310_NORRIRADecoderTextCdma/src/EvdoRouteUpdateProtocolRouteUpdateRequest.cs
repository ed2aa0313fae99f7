using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
  [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27702)]
  [DisplayName("Route Update Request Message")]
  [GeneratedCode(tool: "EMPSL", version: "2.0 (C#.NET)")]
  public static class EvdoRouteUpdateProtocolRouteUpdateRequest
  {
    private static void FormatMessage(
        NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolRouteUpdateRequest message, 
        FormatData formatData, 
        TextDecoderContext context)
    {
      if (message.TryDecodeMessage() == false)
      {
        return;
      }
      var TransactionUID = TextUtility.GetFormatMessageMethod("TransactionUID", Assembly.GetExecutingAssembly());
      if (TransactionUID != null)
      {
        TransactionUID.Invoke(null, new object[] { message, formatData, context });
      }
      formatData.AddField("ChannelIncluded", message.ChannelIncluded);
      if (message.OptionalINCL_ChannelIncluded == null)
      {
        return;
      }
      formatData.BeginIE(IeChannelRecord.GetName(
              message.OptionalINCL_ChannelIncluded.Channel),
              IeChannelRecord.GetValueText(
              message.OptionalINCL_ChannelIncluded.Channel));
      IeChannelRecord.FormatIE(
              message.OptionalINCL_ChannelIncluded.Channel, formatData, context);
      formatData.EndIE();
      formatData.AddField("SectorCount", message.OptionalINCL_ChannelIncluded.SectorCount);
      if (message.OptionalINCL_ChannelIncluded.SectorCount_ARRAY != null)
      {
        formatData.BeginArray("SectorArray", "");
        foreach (var item in message.OptionalINCL_ChannelIncluded.SectorCount_ARRAY)
        {
          var SectorArrayText = string.Format(Definition.TextDecoder_GenericFormat_UShort, item);
          formatData.BeginArrayItem(SectorArrayText);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
      formatData.AddField("SectorSearchWindowSizeIncluded", message.OptionalINCL_ChannelIncluded.SectorSearchWindowSizeIncluded);
      if (message.OptionalINCL_ChannelIncluded.OptionalINCL_SectorSearchWindowSizeIncluded != null
          && message.OptionalINCL_ChannelIncluded.OptionalINCL_SectorSearchWindowSizeIncluded.SectorSearchWindowSizeArray != null)
      {
        formatData.BeginArray("SectorSearchWindowSizeArray", "");
        foreach (var item in message.OptionalINCL_ChannelIncluded.OptionalINCL_SectorSearchWindowSizeIncluded.SectorSearchWindowSizeArray)
        {
          var SectorSearchWindowSizeArrayText = string.Format(Definition.TextDecoder_GenericFormat_ValueString,
            NORRIRA.Decoder.Text.Cdma.Tables.SearchWindowSizeTable.Lookup(item));
          formatData.BeginArrayItem(SectorSearchWindowSizeArrayText);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
      formatData.AddField("SectorSearchWindowOffsetIncluded", message.OptionalINCL_ChannelIncluded.SectorSearchWindowOffsetIncluded);
      if (message.OptionalINCL_ChannelIncluded.OptionalINCL_SectorSearchWindowOffsetIncluded != null
          && message.OptionalINCL_ChannelIncluded.OptionalINCL_SectorSearchWindowOffsetIncluded.SectorCount_ARRAY3 != null)
      {
        formatData.BeginArray("SectorCount", "");
        foreach (var item in message.OptionalINCL_ChannelIncluded.OptionalINCL_SectorSearchWindowOffsetIncluded.SectorCount_ARRAY3)
        {
          byte SectorCountText = item;
          string SectorCountText_string = string.Format(Definition.TextDecoder_GenericFormat_ValueUInt, SectorCountText);
          formatData.BeginArrayItem(SectorCountText_string);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool result = false;

      var _message = message as Messages.Cdma.EvdoRouteUpdateProtocolRouteUpdateRequest;
      if (_message != null)
      {
        FormatMessage(_message, formatData, context);
        result = true;
      }
      return result;
    }
  }
}
