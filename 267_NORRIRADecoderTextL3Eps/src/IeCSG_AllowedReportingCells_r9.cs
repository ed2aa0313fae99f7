namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeCSG_AllowedReportingCells_r9
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeCSG_AllowedReportingCells_r9 ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

             if (ie.OptionalphysCellIdRangeUTRA_FDDList_r9 != null)
             {
                formatData.BeginIE("physCellIdRangeUTRA_FDDList_r9", NORRIRA.Decoder.Text.L3Eps.IePhysCellIdRangeUTRA_FDDList_r9.GetValueText(ie.OptionalphysCellIdRangeUTRA_FDDList_r9));
                NORRIRA.Decoder.Text.L3Eps.IePhysCellIdRangeUTRA_FDDList_r9.FormatIE(ie.OptionalphysCellIdRangeUTRA_FDDList_r9, formatData, context);
                formatData.EndIE();
             }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeCSG_AllowedReportingCells_r9 ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeCSG_AllowedReportingCells_r9 ie )
      {
         {

            return "CSG-AllowedReportingCells-r9" ;
         }
      }
   }
}
