using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeEcNoValue8Bit
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IeEcNoValue8Bit
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEcNoValue8Bit ie, FormatData formatData, TextDecoderContext context)
      {
         string valueString = string.Empty;

          if (ie.value == -128)
              valueString = Resource.NO_MEASUREMENT;
          else if (ie.value <= -20)
              valueString = Resource.ABOVE_MAX_VALUE;
          else if (ie.value <= 0)
              valueString = string.Format("{0} dB", ie.value);
          else if (ie.value <= 50)
              valueString = string.Format("{0} dB", -24 + (ie.value - 1) * 0.5);
          else
              valueString = Resource.ABOVE_MAX_VALUE;

         formatData.AddField(GetName(ie),
                             valueString);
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
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEcNoValue8Bit ie)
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
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEcNoValue8Bit ie)
      {
         const string name = "Ec/No";

         return name;
      }

      #endregion
   }
}
