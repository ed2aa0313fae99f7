using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeSib11_12FDDCellInfo
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IeSib11_12FDDCellInfo
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeSib11_12FDDCellInfo ie, FormatData formatData, TextDecoderContext context)
      {
         string valueText = string.Empty;

         formatData.AddField("UARFCN", ie.UARFCN);
         formatData.AddField("SC", ie.SC);

         if (ie.readSFN_Indicator == 0)
            valueText = "NO";
         else
            valueText = "YES";

         formatData.AddField("Read SFN Indicator",
                             valueText);
         valueText = string.Empty;

         if (ie.tx_DiversityIndicator == 0)
            valueText = "NO";
         else
            valueText = "YES";

         formatData.AddField("TX Diversity Indicator",
                             valueText);
         formatData.AddField("Q Offset 1", ie.q_Offset1);
         formatData.AddField("Q Offset 2", ie.q_Offset2);
         formatData.AddField("Maximum allowed UL TX Power", ie.maxAllowedUL_TX_Power);
         formatData.AddField("Q QualMin",
                             string.Format("{0} dB ({1})", (ie.q_QualMin - 49) * 0.5, ie.q_QualMin));
         formatData.AddField("Q RxlevMin",
                             string.Format("{0} dB ({1})", (ie.q_RxlevMin - 116), ie.q_RxlevMin));
         if (ie.OptionalHCS != null)
         {
            formatData.AddField("Q HCS", ie.OptionalHCS.qHCS);
         }
         if (ie.OptionalHCS != null)
         {
            formatData.AddField("HCS Prio", ie.OptionalHCS.HCSPrio);
         }
      }

      #endregion

      #region Private Methods

      /// <summary>
      ///    Returns the value text for this parameter.
      /// </summary>
      /// 
      /// <param name="ie"> The IE to get the value text for. </param>
      ///          
      /// <returns>  Returns the value text string </returns>
      ///          
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeSib11_12FDDCellInfo ie)
      {
         string textString = string.Empty;

         return textString;
      }

      /// <summary>
      ///    Returns the name of the IE.
      /// </summary>
      /// 
      /// <param name="ie"> The IE to get the value text for. </param>
      ///          
      /// <returns>  Returns the name of the IE. </returns>
      ///          
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeSib11_12FDDCellInfo ie)
      {
         const string name = "CELL 2";

         return name;
      }

      #endregion
   }
}
