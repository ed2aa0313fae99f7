namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeBlackCellsToAddModList
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeBlackCellsToAddModList ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            string strValue = String.Empty;
            if (null != ie._sequence_1)
             {
                formatData.BeginArray("BlackCellsToAddModList", strValue);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeBlackCellsToAddMod sequence_1 in ie._sequence_1)
                {
                   formatData.BeginArrayItem(strValue);
                   NORRIRA.Decoder.Text.L3Eps.IeBlackCellsToAddMod.FormatIE(sequence_1, formatData, context);
                   formatData.EndArrayItem();
                }
                formatData.EndArray();
             }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeBlackCellsToAddModList ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeBlackCellsToAddModList ie )
      {
         {

            return "BlackCellsToAddModList" ;
         }
      }
   }
}
