namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeUE_EUTRA_Capability_v10c0_IEs
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v10c0_IEs ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            if (null != ie.Optionalotdoa_PositioningCapabilities_r10)
            {
               formatData.BeginIE("otdoa_PositioningCapabilities_r10", NORRIRA.Decoder.Text.L3Eps.IeOTDOA_PositioningCapabilities_r10.GetValueText(ie.Optionalotdoa_PositioningCapabilities_r10));
               NORRIRA.Decoder.Text.L3Eps.IeOTDOA_PositioningCapabilities_r10.FormatIE(ie.Optionalotdoa_PositioningCapabilities_r10, formatData, context);
               formatData.EndIE();
            }
         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v10c0_IEs ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v10c0_IEs ie )
      {
         {

            return "UE_EUTRA_Capability_v10c0_IEs" ;
         }
      }
   }
}
