namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeDL_AM_RLC
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeDL_AM_RLC ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            string strValue = String.Empty;
            strValue = String.Format("{0}", Tables.T_ReorderingTable.Lookup(ie.t_Reordering));
            formatData.AddField("t_Reordering", strValue);
            string strt_StatusProhibit = string.Empty;
            strt_StatusProhibit = String.Format("{0}", Tables.T_StatusProhibitTable.Lookup(ie.t_StatusProhibit));
            formatData.AddField("t_StatusProhibit", strt_StatusProhibit);

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeDL_AM_RLC ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeDL_AM_RLC ie )
      {
         {

            return "DL_AM_RLC" ;
         }
      }
   }
}
