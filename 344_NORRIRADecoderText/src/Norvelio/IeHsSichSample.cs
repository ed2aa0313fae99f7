using System;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeHsSichSample
   {


      public static void FormatIE(this Messages.Norvelio.IeHsSichSample ie, FormatData formatData, TextDecoderContext context)
      {
         formatData.AddField("SubSfn", ie.SubSfn);
         formatData.AddField("AckNack", ie.AckNack);
         formatData.AddField("MS", ie.MS);
         formatData.AddField("RTBS", ie.RTBS);

      }

      public static string GetValueText(this Messages.Norvelio.IeHsSichSample ie)
      {
         string Text =  String.Empty;
         return Text;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeHsSichSample ie)
      {
         return "IeHsSichSample";
      }

   }
}
