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
   // Declare text formatting for the TvpPdcpPacketStatisticsReport message.
   [GeneratedCode("EMPSL","2.0 (C#.NET)")]
   [DisplayName("PDCP Packet Statistics Report")]
   [Message(MessageIdentity.TvpPdcpPacketStatisticsReport)]
   public static class TvpPdcpPacketStatisticsReport
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPdcpPacketStatisticsReport message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo format = TextUtility.GetFormatMessageMethod("SharedUtilityRlcDumpInfo", Assembly.GetExecutingAssembly());
            if(format != null)
               format.Invoke(null,new Object[]{message, formatData, context});
            if(message.OptionalUplinkStatistics != null)
            {
               formatData.BeginIE(IePdcpStatisticsUplink.GetName(message.OptionalUplinkStatistics), IePdcpStatisticsUplink.GetValueText(message.OptionalUplinkStatistics));
               IePdcpStatisticsUplink.FormatIE(message.OptionalUplinkStatistics, formatData,context);
               formatData.EndIE();
            }
            if(message.OptionalDownlinkStatistics != null)
            {
               formatData.BeginIE(IePdcpStatisticsDownlink.GetName(message.OptionalDownlinkStatistics), IePdcpStatisticsDownlink.GetValueText(message.OptionalDownlinkStatistics));
               IePdcpStatisticsDownlink.FormatIE(message.OptionalDownlinkStatistics, formatData,context);
               formatData.EndIE();
            }
            if(message.OptionalforcedError != null)
            {
               formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetName(message.OptionalforcedError), NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetValueText(message.OptionalforcedError));
               NORRIRA.Decoder.Text.SharedUtility.IeForcedError.FormatIE(message.OptionalforcedError, formatData,context);
               formatData.EndIE();
            }
         }
      }

      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool result = false;
         NORRIRA.Decoder.Messages.BraneNia.TvpPdcpPacketStatisticsReport event0 = message as NORRIRA.Decoder.Messages.BraneNia.TvpPdcpPacketStatisticsReport;
         if(event0 != null)
         {
            FormatMessage(event0, formatData, context);
            result = true;
         }
         return result;
      }
   }
}
