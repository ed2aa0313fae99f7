namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the DecodeStatus_HsScch IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeDecodeStatusHsScch
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeDecodeStatusHsScch ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {
            formatData.AddField("ArrivingSysFrameNo", ie.ArrivingSysFrameNo);
            formatData.AddField("ArrivingSubFrameNo", ie.ArrivingSubFrameNo);
            formatData.AddField("CrcPass", ie.CrcPass);
            formatData.AddField("Hcsn", ie.Hcsn);
            formatData.AddField("NewData", ie.NewData);
            formatData.AddField("RedundantVer", ie.RedundantVer);
            formatData.AddField("HarqId", ie.HarqId);
            formatData.AddField("TbsIndex", ie.TbsIndex);
            formatData.AddField("ModScheme", ie.ModScheme);
            formatData.AddField("TsHsPdsch", ie.TsHsPdsch);
            formatData.AddField("StartCodeIndex", ie.StartCodeIndex);
            formatData.AddField("EndCodeIndex", ie.EndCodeIndex);
            formatData.AddField("Type", ie.Type);
            formatData.AddField("Index", ie.Index);
            formatData.AddField("Tpc", ie.Tpc);
            formatData.AddField("Ss", ie.Ss);
            formatData.AddField("EnergyMetric", ie.EnergyMetric);
            formatData.AddField("YamaMetric", ie.YamaMetric);
            formatData.AddField("SymbErrRate", ie.SymbErrRate);
      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
          this Messages.Qualcomm.IeDecodeStatusHsScch ie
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
         this Messages.Qualcomm.IeDecodeStatusHsScch ie
      )
      {
          return "DecodeStatus_HsScch";
      }//GetName
   }//IeDecodeStatusHsScch
}//NORRIRA.Decoder.Text.Qualcomm
