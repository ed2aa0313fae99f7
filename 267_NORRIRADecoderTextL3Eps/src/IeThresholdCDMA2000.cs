namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeThresholdCDMA2000
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeThresholdCDMA2000 ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeThresholdCDMA2000 ie )
      {
         {

            string strValue = String.Empty;
            strValue = String.Format("{0}", ie.ThresholdCDMA2000);
            return strValue;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeThresholdCDMA2000 ie )
      {
         {

            return "ThresholdCDMA2000" ;
         }
      }
   }
}
