using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeTvpSentE_DPDCHFrame
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IeTvpSentE_DPDCHFrame
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSentE_DPDCHFrame ie, FormatData formatData, TextDecoderContext context)
      {
         formatData.AddField("Data Available",
                             string.Format("{0} ({1})", ie.DataAvailableFlag,
                                           TvpDataAvailableFlagTypeTable.Lookup(ie.DataAvailableFlag)));

         formatData.AddField("MAC-e PDU Length (bits)", ie.MAC_ePDUlengthBits);
         string valueText = string.Empty;

          if (ie.Pdu != null)
          {
              formatData.BeginArray("Data", string.Empty);
              foreach (byte element_array in ie.Pdu)
              {
                  valueText = string.Format("{0}", element_array);

                  formatData.BeginArrayItem(valueText);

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
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSentE_DPDCHFrame ie)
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
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSentE_DPDCHFrame ie)
      {
         const string name = "E-DPDCH";

         return name;
      }

      #endregion
   }
}
