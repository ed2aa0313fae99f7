namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the DlCommonPhyChanCfgSccpch IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeDlCommonPhyChanCfgSccpch
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeDlCommonPhyChanCfgSccpch ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {

          formatData.AddField("CctrchID", ie.CctrchID);
          formatData.AddField("Uarfcn", ie.Uarfcn);
          formatData.AddField("Cpi", ie.Cpi);
          string str = string.Empty;
          str = string.Format("{0}", Tables.secondIntlvModeTable.Lookup(ie.secondIntlvMode));
          formatData.AddField("secondIntlvMode", str);
          formatData.AddField("TfciLen", ie.TfciLen);
          formatData.AddField("PunctLim", ie.PunctLim);
          formatData.AddField("repPrd", ie.repPrd);
          formatData.AddField("repLen", ie.repLen);
          formatData.AddField("repOffset",ie.repOffset);
          string str1 = string.Empty;
          str1 = string.Format("{0}", Tables.MidambleAllocModeTable.Lookup(ie.MidambleAllocMode));
          formatData.AddField("MidambleAllocMode", str1);
          formatData.AddField("MidambleCfg",ie.MidambleCfg);
          formatData.AddField("MidambleShift",ie.MidambleShift);
          formatData.AddField("TsNum",ie.TsNum);
          string str2 = string.Empty;
          str2 = string.Format("{0}", Tables.ssTpcSymbolsTable.Lookup(ie.ssTpcSymbols));
          formatData.AddField("ssTpcSymbols", str2);
          formatData.AddField("AddiTpcSsSymbols", ie.AddiTpcSsSymbols);
          formatData.AddField("CodeChBitmap",ie.CodeChBitmap);
      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
         this Messages.Qualcomm.IeDlCommonPhyChanCfgSccpch ie
      )
      {
          return String.Empty;
      }//GetValueText

      /// <summary>
      /// Returns the IE name.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetName
      (
         this Messages.Qualcomm.IeDlCommonPhyChanCfgSccpch ie
      )
      {
          return "Sccpch";
      }//GetName
   }//IeDlCommonPhyChanCfgSccpch
}//NORRIRA.Decoder.Text.Qualcomm
