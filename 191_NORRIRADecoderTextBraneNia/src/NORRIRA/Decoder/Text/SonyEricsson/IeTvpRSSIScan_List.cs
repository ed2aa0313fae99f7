using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeTvpRSSIScan_List
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IeTvpRSSIScan_List
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List ie, FormatData formatData, TextDecoderContext context)
      {
         string valueString = string.Empty;

          if (ie.RssiScanList != null)
          {
              formatData.BeginArray("RSSI Scan List", string.Empty);
              foreach (NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List.RssiScanListElement element_array in ie.RssiScanList)
              {
                  formatData.BeginArrayItem(valueString);

                  formatData.AddField("UARFCN", element_array.Uarfcn);
                  string valueText = string.Empty;
                  if (element_array.Rssi == -128)
                      valueText = Resource.NO_MEASUREMENT;
                  else
                      valueText = string.Format("{0} dBm", element_array.Rssi);
                  formatData.AddField("RSSI",
                              valueText);

                  formatData.EndArrayItem();
              }
              formatData.EndArray();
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
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List ie)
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
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List ie)
      {
         const string name = "RSSI Scan List";

         return name;
      }

      #endregion
   }
}
