using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeDL_CCTrCh
   {
      /// <summary>
      /// Format the DL_CCTrCh Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh ie, FormatData formatData, TextDecoderContext context)
      {
         if (ie.Optionaltfcs_ID != null)
         {
            formatData.BeginIE( "tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
            IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
            formatData.EndIE();
         }
         formatData.BeginIE( "timeInfo", IeTimeInfo.GetValueText(ie.timeInfo));
         IeTimeInfo.FormatIE(ie.timeInfo, formatData, context);
         formatData.EndIE();
         if (ie.OptionalcommonTimeslotInfo != null)
         {
            formatData.BeginIE( "commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
            IeCommonTimeslotInfo.FormatIE(ie.OptionalcommonTimeslotInfo, formatData, context);
            formatData.EndIE();
         }
         if (ie.Optionaldl_CCTrCH_TimeslotsCodes != null)
         {
            formatData.BeginIE( "dl-CCTrCH-TimeslotsCodes", IeDownlinkTimeslotsCodes.GetValueText(ie.Optionaldl_CCTrCH_TimeslotsCodes));
            IeDownlinkTimeslotsCodes.FormatIE(ie.Optionaldl_CCTrCH_TimeslotsCodes, formatData, context);
            formatData.EndIE();
         }
         if (ie.Optionalul_CCTrChTPCList != null)
         {
            formatData.BeginIE( "ul-CCTrChTPCList", IeUL_CCTrChTPCList.GetValueText(ie.Optionalul_CCTrChTPCList));
            IeUL_CCTrChTPCList.FormatIE(ie.Optionalul_CCTrChTPCList, formatData, context);
            formatData.EndIE();
         }
      }
      
      /// <summary>
      /// Returns the DL_CCTrCh Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the DL_CCTrCh Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh ie)
      {
         return "DL_CCTrCh";
      }
   }
}
