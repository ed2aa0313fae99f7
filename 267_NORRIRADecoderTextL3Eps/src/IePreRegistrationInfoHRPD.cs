namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;
 

   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IePreRegistrationInfoHRPD
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IePreRegistrationInfoHRPD ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            string strValue = String.Empty;
            if (ie.preRegistrationAllowed)
            {
               strValue = "true";
            }
            else
            {
               strValue = "false";
            }


            formatData.AddField("preRegistrationAllowed", strValue);
            if (null != ie.OptionalpreRegistrationZoneId)
            {
               formatData.BeginIE("preRegistrationZoneId", NORRIRA.Decoder.Text.L3Eps.IePreRegistrationZoneIdHRPD.GetValueText(ie.OptionalpreRegistrationZoneId));
               NORRIRA.Decoder.Text.L3Eps.IePreRegistrationZoneIdHRPD.FormatIE(ie.OptionalpreRegistrationZoneId, formatData, context);
               formatData.EndIE();
            }
            if (null != ie.OptionalsecondaryPreRegistrationZoneIdList)
            {
               formatData.BeginIE("secondaryPreRegistrationZoneIdList", NORRIRA.Decoder.Text.L3Eps.IeSecondaryPreRegistrationZoneIdListHRPD.GetValueText(ie.OptionalsecondaryPreRegistrationZoneIdList));
               NORRIRA.Decoder.Text.L3Eps.IeSecondaryPreRegistrationZoneIdListHRPD.FormatIE(ie.OptionalsecondaryPreRegistrationZoneIdList, formatData, context);
               formatData.EndIE();
            }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IePreRegistrationInfoHRPD ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IePreRegistrationInfoHRPD ie )
      {
         {

            return "PreRegistrationInfoHRPD" ;
         }
      }
   }
}
