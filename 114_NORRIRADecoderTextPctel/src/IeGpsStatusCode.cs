using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeGpsStatusCode
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeGpsStatusCode ie, FormatData formatData, TextDecoderContext context)
      {

         {

            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Value), String.Format("Code {0}", NORRIRA.Decoder.Text.Pctel.Tables.GpsStatusCodeTableTable.Lookup((uint)ie.Value.Value)));
            IeAsn1DerInteger.FormatIE(ie.Value, formatData, context);
            formatData.EndIE();

         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeGpsStatusCode ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeGpsStatusCode ie)
      {
         return "Gps Status Code";
      }
   }
}
