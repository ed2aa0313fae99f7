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
   // Declare text formatting for the TvpRrcRadioLinkReport message.
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   [DisplayName("RRC Radio Link Description")]
   [Message(MessageIdentity.TvpRrcRadioLinkReport)]
   public static class TvpRrcRadioLinkReport
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRrcRadioLinkReport message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo format = TextUtility.GetFormatMessageMethod("SharedUtilityRlcDumpInfo", Assembly.GetExecutingAssembly());
            if(format != null)
               format.Invoke(null,new Object[]{message, formatData, context});
            if(message.OptionalRadioLinks != null)
            {
               formatData.BeginArray("OptionalRadioLinks",string.Empty);
               foreach(NORRIRA.Decoder.Messages.BraneNia.IeRadioLink item in message.OptionalRadioLinks)
               {
                  formatData.BeginArrayItem(string.Empty);
                  IeRadioLink.FormatIE(item, formatData,context);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
            if(message.OptionalEhichInfo != null)
            {
               formatData.BeginIE(IeEhichInfo.GetName(message.OptionalEhichInfo), IeEhichInfo.GetValueText(message.OptionalEhichInfo));
               IeEhichInfo.FormatIE(message.OptionalEhichInfo, formatData,context);
               formatData.EndIE();
            }
            if(message.OptionalErgchInfo != null)
            {
               formatData.BeginIE(IeErgchInfo.GetName(message.OptionalErgchInfo), IeErgchInfo.GetValueText(message.OptionalErgchInfo));
               IeErgchInfo.FormatIE(message.OptionalErgchInfo, formatData,context);
               formatData.EndIE();
            }
            if(message.OptionalEagchInfo != null)
            {
               formatData.BeginIE(IeEagchInfo.GetName(message.OptionalEagchInfo), IeEagchInfo.GetValueText(message.OptionalEagchInfo));
               IeEagchInfo.FormatIE(message.OptionalEagchInfo, formatData,context);
               formatData.EndIE();
            }
         }
      }

      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool result = false;
         NORRIRA.Decoder.Messages.BraneNia.TvpRrcRadioLinkReport event0 = message as NORRIRA.Decoder.Messages.BraneNia.TvpRrcRadioLinkReport;
         if(event0 != null)
         {
            FormatMessage(event0, formatData, context);
            result = true;
         }
         return result;
      }
   }
}
