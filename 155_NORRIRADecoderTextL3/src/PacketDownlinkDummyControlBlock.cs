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
  [Message(MessageIdentity.PacketDownlinkDummyControlBlockL3)]
  [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Packet Downlink Dummy Control Block")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PacketDownlinkDummyControlBlock
  {
   private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketDownlinkDummyControlBlock message, FormatData formatData, TextDecoderContext context)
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
     IePageMode.FormatIE(message.PageMode, formatData, context);
     IePersistenceLevelWrapper.FormatIE(message.PersistenceLevel, formatData, context);
    }
   }
   [Obfuscation(Feature="renaming", Exclude=true)]
   public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
   {
    bool ret = false;
    NORRIRA.Decoder.Messages.L3.PacketDownlinkDummyControlBlock msg = message as NORRIRA.Decoder.Messages.L3.PacketDownlinkDummyControlBlock;
    if (msg != null) {FormatMessage(msg, formatData, context);ret = true;}
    return ret;
   }
  }
}
