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
   public static class IeHSDSCH_physical_layer_category_ext6
   {
      /// <summary>
      /// Format the HSDSCH_physical_layer_category_ext6 Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category_ext6 ie, FormatData formatData, TextDecoderContext context)
      {
      }
      
      /// <summary>
      /// Returns the HSDSCH_physical_layer_category_ext6 Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category_ext6 ie)
      {
         string text = String.Empty;
         text = String.Format("{0}", ie.HSDSCH_physical_layer_category_ext6);
         return (text);
      }
      
      /// <summary>
      /// Returns the HSDSCH_physical_layer_category_ext6 Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category_ext6 ie)
      {
         return "HSDSCH_physical_layer_category_ext6";
      }
      
   }
}
