using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeTransportChannelDescrTfcsUl
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IeTransportChannelDescrTfcsUl
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrTfcsUl ie, FormatData formatData, TextDecoderContext context)
      {
         string valueText = string.Empty;

         if (ie.Type == 0)
            valueText = "Predefined";
         else
            valueText = "Explicit";

         formatData.AddField("Type",
                             valueText);
         valueText = string.Empty;

          if (ie.TfcsList == null)
              return;
          formatData.BeginArray("Transport Format Combination Set List", string.Empty);
          foreach (NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrTfcsUl.TfcsListElement element_array in ie.TfcsList)
          {
              formatData.BeginArrayItem(valueText);

              formatData.AddField("Transport Format Combination Set", element_array.TFCS);
              formatData.AddField("Transport Format Combination P-CPICH Rx power offset", element_array.BetaC);
              formatData.AddField("Transport Format Combination HS_PCCH and HS_SCCH Tx power offset", element_array.BetaD);
              formatData.AddField("Transport Format Reference Identifier", element_array.RefId);

              string value_text = string.Empty;
              if (element_array.type == 0)
                  value_text = "gain-factor-bi (0...F)";
              else
                  value_text = "power-offset-pp-m (0...14)";

              formatData.AddField("Type", value_text);

              value_text = string.Empty;
              if (element_array.PowerOffset == 16)
                  value_text = "not-applicable";
              else
                  value_text = string.Format("{0} dB", element_array.PowerOffset - 5);

              formatData.AddField("E-DCH MAC-d flow Uplink TFCI/TTI table (power-offset-pp-e)", value_text);

              formatData.EndArrayItem();
          }
          formatData.EndArray();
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
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrTfcsUl ie)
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
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrTfcsUl ie)
      {
         const string name = "Transport Channel Descr & TFCS UL";

         return name;
      }

      #endregion
   }
}
