namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the DlCommonPhyChanCfgPich IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeDlCommonPhyChanCfgPich
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeDlCommonPhyChanCfgPich ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {

          formatData.AddField("Uarfcn", ie.Uarfcn);
          formatData.AddField("Cpi", ie.Cpi);
          formatData.AddField("TsNum", ie.TsNum);
          formatData.AddField("PowerOffset", ie.PowerOffset);
          formatData.AddField("repPrd", ie.repPrd);
          formatData.AddField("repLen", ie.repLen);
          formatData.AddField("repOffset", ie.repOffset);

          string str = string.Empty;
          
          str = string.Format("{0}", Tables.MidambleAllocModeTable.Lookup(ie.MidambleAllocMode));
          formatData.AddField("Midamble alloc", str);
          formatData.AddField("MidambleCfg", ie.MidambleCfg);
          formatData.AddField("MidambleShift", ie.MidambleShift);
          formatData.AddField("piLen", ie.piLen);
          formatData.AddField("pichPchGap", ie.pichPchGap);
          formatData.AddField("numPagingGroup", ie.numPagingGroup);
          formatData.AddField("codeChBitmap", ie.codeChBitmap);
          formatData.AddField("qVal", ie.qVal);
          formatData.AddField("imsiDivPchCountL", ie.imsiDivPchCountL);
          formatData.AddField("imsiDivPchCountH", ie.imsiDivPchCountH);
          formatData.AddField("imsiDiv8192L", ie.imsiDiv8192L);
          formatData.AddField("imsiDiv8192H", ie.imsiDiv8192H);
      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
          this Messages.Qualcomm.IeDlCommonPhyChanCfgPich ie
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
         this Messages.Qualcomm.IeDlCommonPhyChanCfgPich ie
      )
      {
          return "Pich";
      }//GetName
   }//IeDlCommonPhyChanCfgPich
}//NORRIRA.Decoder.Text.Qualcomm
