namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeNeighCellsPerBandclassListCDMA2000_v920
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassListCDMA2000_v920 ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            string strValue = String.Empty;
            if (ie._sequence_1 != null)
             {
                formatData.BeginArray("_sequence_1", strValue);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassCDMA2000_v920 sequence_1 in ie._sequence_1)
                {
                   formatData.BeginArrayItem(strValue);
                   NORRIRA.Decoder.Text.L3Eps.IeNeighCellsPerBandclassCDMA2000_v920.FormatIE(sequence_1, formatData, context);
                   formatData.EndArrayItem();
                }
                formatData.EndArray();
             }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassListCDMA2000_v920 ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassListCDMA2000_v920 ie )
      {
         {

            return "SEQUENCE_OF_NeighCellsPerBandclassCDMA2000_v920";
         }
      }
   }
}
