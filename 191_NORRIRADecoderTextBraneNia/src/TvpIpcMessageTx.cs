using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
   // Declare text formatting for the TvpLteIpcMessageTx message.
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   [DisplayName("IPC Message TX")]
   [Message(MessageIdentity.TvpIpcMessageTx)]
   public static class TvpIpcMessageTx
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageTx message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo format = TextUtility.GetFormatMessageMethod("SharedUtilityRlcDumpInfo", Assembly.GetExecutingAssembly());
            if(format != null)
               format.Invoke(null,new Object[]{message, formatData, context});
            string arrayItemName = string.Empty;
            if(message.IPCMessage != null)
            {
               formatData.BeginArray("IPCMessage",string.Empty);
               foreach(byte item in message.IPCMessage)
               {
                  arrayItemName = string.Format("{0}",item);
                  formatData.BeginArrayItem(arrayItemName);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
      }

      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool result = false;
         NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageTx event0 = message as NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageTx;
         if(event0 != null)
         {
            FormatMessage(event0, formatData, context);
            result = true;
         }
         return result;
      }
   }
}
