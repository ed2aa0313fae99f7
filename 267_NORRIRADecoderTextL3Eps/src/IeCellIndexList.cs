namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeCellIndexList
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeCellIndexList ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            string strValue = String.Empty;
            if (ie._sequence_1 != null)
             {
                formatData.BeginArray("CellIndexList", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeCellIndex sequence_1 in ie._sequence_1)
                {
                   strValue = String.Format("{0}", sequence_1.CellIndex);
                   formatData.BeginArrayItem(strValue);
                   formatData.EndArrayItem();
                }
                formatData.EndArray();
             }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeCellIndexList ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeCellIndexList ie )
      {
         {

            return "CellIndexList" ;
         }
      }
   }
}
