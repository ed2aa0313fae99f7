using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
  [Message(MessageIdentity.PacketSystemInformationType3QuaterL3)]
  [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Packet System Information Type 3 quater")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PacketSystemInformationType3Quater
  {
   private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Quater message, FormatData formatData, TextDecoderContext context)
   {
    if (message.TryDecodeMessage())
    {
     var method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
     if (method != null)
     {
      method.Invoke(
       null,
       new Object[] {
        message,
        formatData,
        context
       }
      );
     }
     IePageMode.FormatIE(message.pageMode, formatData, context);
     formatData.AddField("PSI3_CHANGE_MARK", message.PSI3_CHANGE_MARK);
     formatData.AddField("PSI3_QUATER_INDEX", message.PSI3_QUATER_INDEX);
     formatData.AddField("PSI3_QUATER_COUNT", message.PSI3_QUATER_COUNT);
     IePSI3quater_Wrapper.FormatIE(message.wrapper, formatData, context);
    }
   }
   [Obfuscation(Feature="renaming", Exclude=true)]
   public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
   {
    bool ret = false;
    NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Quater msg = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Quater;
    if (msg != null) {FormatMessage(msg, formatData, context);ret = true;}
    return ret;
   }
  }
}
