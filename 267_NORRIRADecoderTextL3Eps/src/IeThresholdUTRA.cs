namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeThresholdUTRA
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeThresholdUTRA ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            string strChoice = String.Empty;
            if (ie._choice_2 == 0)
            {
               strChoice = "Optionalutra_RSCP";
            }
            else if (ie._choice_2 == 1)
            {
               strChoice = "Optionalutra_EcN0";
            }
            else
            {
               strChoice = "Unknown";
            }
            formatData.AddField("ThresholdUTRA", strChoice);

            if (ie.Optionalutra_RSCP.HasValue)
            {
               formatData.AddField("Optionalutra_RSCP", ie.Optionalutra_RSCP);
            }

            if (ie.Optionalutra_EcN0.HasValue)
            {
               formatData.AddField("Optionalutra_EcN0", ie.Optionalutra_EcN0);
            }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeThresholdUTRA ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeThresholdUTRA ie )
      {
         {

            return "ThresholdUTRA" ;
         }
      }
   }
}
