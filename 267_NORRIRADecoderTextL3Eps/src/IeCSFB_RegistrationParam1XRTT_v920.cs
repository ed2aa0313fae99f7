namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeCSFB_RegistrationParam1XRTT_v920
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeCSFB_RegistrationParam1XRTT_v920 ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            formatData.BeginIE("powerDownReg_r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.powerDownReg_r9));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.powerDownReg_r9, formatData, context);
            formatData.EndIE();

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeCSFB_RegistrationParam1XRTT_v920 ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeCSFB_RegistrationParam1XRTT_v920 ie )
      {
         {

            return "CSFB_RegistrationParam1XRTT_v920" ;
         }
      }
   }
}
