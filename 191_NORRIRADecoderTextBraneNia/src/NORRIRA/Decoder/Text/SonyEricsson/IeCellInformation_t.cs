using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeCellInformation_t
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IeCellInformation_t
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCellInformation_t ie, FormatData formatData, TextDecoderContext context)
      {
         string valueText = string.Empty;

         formatData.AddField("unused", ie.Unused);

         if (ie.HSUPA_Allowed != 0)
            valueText = "TRUE";
         else
            valueText = "FALSE";

         formatData.AddField("HSUPA allowed", valueText);
         valueText = string.Empty;

         if (ie.HSDPA_Allowed != 0)
            valueText = "TRUE";
         else
            valueText = "FALSE";

         formatData.AddField("HSDPA allowed", valueText);
         valueText = string.Empty;

         if (ie.PS_CellBarred != 0)
            valueText = "TRUE";
         else
            valueText = "FALSE";

         formatData.AddField("PS cell barred", valueText);
         valueText = string.Empty;

         if (ie.CS_CellBarred != 0)
            valueText = "TRUE";
         else
            valueText = "FALSE";

         formatData.AddField("CS cell barred", valueText);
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
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCellInformation_t ie)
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
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCellInformation_t ie)
      {
         const string name = "Request to use E-DCH parameters";

         return name;
      }

      #endregion
   }
}
