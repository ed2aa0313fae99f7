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
   // Declare text formatting for the TvpRlcAmHeader message.
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   [DisplayName("RLC AM Header")]
   [Message(MessageIdentity.TvpRlcAmHeader)]
   public static class TvpRlcAmHeader
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmHeader message, FormatData formatData, TextDecoderContext context)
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
               foreach(NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmHeader.ContentsElement item in message.Contents)
               {
                  formatData.BeginArrayItem(arrayItemName);
                  string strName = string.Empty;
                  if( item.Iei == 0)
                  {
                     strName = "IeiRlcAmDlInformation";
                  }
                  else
                  {
                     strName = "IeiRlcAmUlInformation";
                  }
                  formatData.AddField("Type",strName,new Object[]{});
                  if(item.OptionalAmUplinkHeader != null)
                  {
                     formatData.BeginIE(IeAmHeader.GetName(item.OptionalAmUplinkHeader), IeAmHeader.GetValueText(item.OptionalAmUplinkHeader));
                     IeAmHeader.FormatIE(item.OptionalAmUplinkHeader, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.OptionalAmDownlinkHeader != null)
                  {
                     formatData.BeginIE(IeAmHeader.GetName(item.OptionalAmDownlinkHeader), IeAmHeader.GetValueText(item.OptionalAmDownlinkHeader));
                     IeAmHeader.FormatIE(item.OptionalAmDownlinkHeader, formatData,context);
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
         NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmHeader event0 = message as NORRIRA.Decoder.Messages.BraneNia.TvpRlcAmHeader;
         if(event0 != null)
         {
            FormatMessage(event0, formatData, context);
            result = true;
         }
         return result;
      }
   }
}
