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
   // Declare text formatting for the TvpRlcConfigReport message.
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   [DisplayName("RLC Configuration Report")]
   [Message(MessageIdentity.TvpRlcConfigReport)]
   public static class TvpRlcConfigReport
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRlcConfigReport message, FormatData formatData, TextDecoderContext context)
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
               foreach(NORRIRA.Decoder.Messages.BraneNia.TvpRlcConfigReport.ContentsElement item in message.Contents)
               {
                  formatData.BeginArrayItem(arrayItemName);
                  if(item.OptionalcrAmUl != null)
                  {
                     formatData.BeginIE(IeConfigReportAmUl.GetName(item.OptionalcrAmUl), IeConfigReportAmUl.GetValueText(item.OptionalcrAmUl));
                     IeConfigReportAmUl.FormatIE(item.OptionalcrAmUl, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.OptionalcrAmDl != null)
                  {
                     formatData.BeginIE(IeConfigReportAmDl.GetName(item.OptionalcrAmDl), IeConfigReportAmDl.GetValueText(item.OptionalcrAmDl));
                     IeConfigReportAmDl.FormatIE(item.OptionalcrAmDl, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.OptionalcrUm != null)
                  {
                     formatData.BeginIE(IeConfigReportUm.GetName(item.OptionalcrUm), IeConfigReportUm.GetValueText(item.OptionalcrUm));
                     IeConfigReportUm.FormatIE(item.OptionalcrUm, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.OptionalcrTmDl != null)
                  {
                     formatData.BeginIE(IeConfigReportTmDl.GetName(item.OptionalcrTmDl), IeConfigReportTmDl.GetValueText(item.OptionalcrTmDl));
                     IeConfigReportTmDl.FormatIE(item.OptionalcrTmDl, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.OptionalcrTmUl != null)
                  {
                     formatData.BeginIE(IeConfigReportTmUl.GetName(item.OptionalcrTmUl), IeConfigReportTmUl.GetValueText(item.OptionalcrTmUl));
                     IeConfigReportTmUl.FormatIE(item.OptionalcrTmUl, formatData,context);
                     formatData.EndIE();
                  }
                  if(item.Optionalciphering != null)
                  {
                     formatData.BeginIE(IeConfigReportCiphering.GetName(item.Optionalciphering), IeConfigReportCiphering.GetValueText(item.Optionalciphering));
                     IeConfigReportCiphering.FormatIE(item.Optionalciphering, formatData,context);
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
         NORRIRA.Decoder.Messages.BraneNia.TvpRlcConfigReport event0 = message as NORRIRA.Decoder.Messages.BraneNia.TvpRlcConfigReport;
         if(event0 != null)
         {
            FormatMessage(event0, formatData, context);
            result = true;
         }
         return result;
      }
   }
}
