namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeCellsToAddModList
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModList ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            string strValue = String.Empty;
            if (null != ie._sequence_1)
             {
                formatData.BeginArray("CellsToAddModList", strValue);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddMod sequence_1 in ie._sequence_1)
                {
                   formatData.BeginArrayItem(strValue);
                   NORRIRA.Decoder.Text.L3Eps.IeCellsToAddMod.FormatIE(sequence_1, formatData, context);
                   formatData.EndArrayItem();
                }
                formatData.EndArray();
             }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModList ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModList ie )
      {
         {

            return "CellsToAddModList" ;
         }
      }
   }
}
