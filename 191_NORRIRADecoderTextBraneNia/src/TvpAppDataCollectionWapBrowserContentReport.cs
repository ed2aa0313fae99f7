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
   // Declare text formatting for the TvpAppDataCollectionWapBrowserContentReport message.
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   [DisplayName("APP DC WapBrowser Content Report")]
   [Message(MessageIdentity.TvpAppDataCollectionWapBrowserContentReport)]
   public static class TvpAppDataCollectionWapBrowserContentReport
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserContentReport message, FormatData formatData, TextDecoderContext context)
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
               foreach(NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserContentReport.ContentsElement item in message.Contents)
               {
                  formatData.BeginArrayItem(arrayItemName);
                  if(item.OptionalWapContent != null)
                  {
                     formatData.BeginIE(IeWapContent.GetName(item.OptionalWapContent), IeWapContent.GetValueText(item.OptionalWapContent));
                     IeWapContent.FormatIE(item.OptionalWapContent, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.OptionalnrOfContents != null)
                  {
                     formatData.BeginIE(IeNrOfWapContent.GetName(item.OptionalnrOfContents), IeNrOfWapContent.GetValueText(item.OptionalnrOfContents));
                     IeNrOfWapContent.FormatIE(item.OptionalnrOfContents, formatData,context);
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
         NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserContentReport event0 = message as NORRIRA.Decoder.Messages.BraneNia.TvpAppDataCollectionWapBrowserContentReport;
         if(event0 != null)
         {
            FormatMessage(event0, formatData, context);
            result = true;
         }
         return result;
      }
   }
}
