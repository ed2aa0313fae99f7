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
   // Declare text formatting for the TvpPdcpPacketProcessing message.
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   [DisplayName("PDCP Packet Processing")]
   [Message(MessageIdentity.TvpPdcpPacketProcessing)]
   public static class TvpPdcpPacketProcessing
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPdcpPacketProcessing message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo format = TextUtility.GetFormatMessageMethod("SharedUtilityRlcDumpInfo", Assembly.GetExecutingAssembly());
            if(format != null)
               format.Invoke(null,new Object[]{message, formatData, context});
            string arrayItemName = string.Empty;
            if(message.Contents != null)
            {
               formatData.BeginArray("Contents",string.Empty);
               foreach(NORRIRA.Decoder.Messages.BraneNia.TvpPdcpPacketProcessing.ContentsElement item in message.Contents)
               {
                  formatData.BeginArrayItem(arrayItemName);
                  formatData.AddField("Iei",item.Iei);
                  if(item.OptionalppUl != null)
                  {
                     formatData.BeginIE("OptionalppUl", IepdcpPacketProcessing.GetValueText(item.OptionalppUl));
                     IepdcpPacketProcessing.FormatIE(item.OptionalppUl, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.OptionalppDl != null)
                  {
                     formatData.BeginIE("OptionalppDl", IepdcpPacketProcessing.GetValueText(item.OptionalppDl));
                     IepdcpPacketProcessing.FormatIE(item.OptionalppDl, formatData,context);
                     formatData.EndIE();
                  }
                  formatData.EndArrayItem();
               }
                formatData.EndArray();
            }
         }
      }

      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool result = false;
         NORRIRA.Decoder.Messages.BraneNia.TvpPdcpPacketProcessing event0 = message as NORRIRA.Decoder.Messages.BraneNia.TvpPdcpPacketProcessing;
         if(event0 != null)
         {
            FormatMessage(event0, formatData, context);
            result = true;
         }
         return result;
      }
   }
}
