namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeTimeSinceFailure_r11
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeTimeSinceFailure_r11 ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeTimeSinceFailure_r11 ie )
      {
         {

            string strValue = String.Empty;
            strValue = String.Format("{0}", ie.TimeSinceFailure_r11);
            return strValue;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeTimeSinceFailure_r11 ie )
      {
         {

            return "TimeSinceFailure_r11" ;
         }
      }
   }
}
