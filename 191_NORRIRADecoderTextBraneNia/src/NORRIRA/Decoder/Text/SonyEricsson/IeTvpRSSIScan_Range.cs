using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeTvpRSSIScan_Range
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IeTvpRSSIScan_Range
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_Range ie, FormatData formatData, TextDecoderContext context)
      {
         string valueString = string.Empty;

         formatData.AddField("UARFCN", ie.Uarfcn);
         formatData.AddField("Step Size", ie.StepSize);

          if (ie.RssiScanRange != null)
          {
              formatData.BeginArray("RSSI Scan Range", string.Empty);
              foreach (sbyte element_array in ie.RssiScanRange)
              {
                  string data = string.Empty;
                  if (element_array == -128)
                      data = Resource.NO_MEASUREMENT;
                  else
                      data = string.Format("{0} dBm", element_array);

                  formatData.BeginArrayItem(data);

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
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_Range ie)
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
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_Range ie)
      {
         const string name = "RSSI Scan Range";

         return name;
      }

      #endregion
   }
}
