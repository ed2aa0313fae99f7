using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.L3
{
   [MessageAttribute(IdentityRepository.MessageIdentity.MM_LocationUpdatingAccept)]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("Location Updating Accept")]
   [Obfuscation(Feature = "renaming", Exclude = true)]
   public static class LocationUpdatingAccept
   {
      private static void FormatMessage(Messages.L3.LocationUpdatingAccept message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            MethodInfo baseTextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
            if (baseTextMessageMethod != null)
               baseTextMessageMethod.Invoke(null, new object[] { message, formatData, context });
            
            formatData.BeginIE(IeLocationAreaIdentification.GetName(message.locationAreaIdentification), IeLocationAreaIdentification.GetValueText(message.locationAreaIdentification));
            IeLocationAreaIdentification.FormatIE(message.locationAreaIdentification, formatData, context);
            formatData.EndIE();
            
            if (message.OptionalmobileIdentity != null)
            {
               formatData.BeginIE(IeMobileIdentity.GetName(message.OptionalmobileIdentity), IeMobileIdentity.GetValueText(message.OptionalmobileIdentity));
               IeMobileIdentity.FormatIE(message.OptionalmobileIdentity, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalfollowOnProceed != null)
            {
               formatData.BeginIE(IeFollowOnProceed.GetName(message.OptionalfollowOnProceed), IeFollowOnProceed.GetValueText(message.OptionalfollowOnProceed));
               IeFollowOnProceed.FormatIE(message.OptionalfollowOnProceed, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalctsPermission != null)
            {
               formatData.BeginIE(IeCtsPermission.GetName(message.OptionalctsPermission), IeCtsPermission.GetValueText(message.OptionalctsPermission));
               IeCtsPermission.FormatIE(message.OptionalctsPermission, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalequivalentPlmns != null)
            {
               formatData.BeginIE("Equivalent PLMNs", IeNasPlmnList.GetValueText(message.OptionalequivalentPlmns));
               IeNasPlmnList.FormatIE(message.OptionalequivalentPlmns, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalemergencyNumberList != null)
            {
               formatData.BeginIE(IeEmergencyNumberList.GetName(message.OptionalemergencyNumberList), IeEmergencyNumberList.GetValueText(message.OptionalemergencyNumberList));
               IeEmergencyNumberList.FormatIE(message.OptionalemergencyNumberList, formatData, context);
               formatData.EndIE();
            }
            
            if (message.OptionalPerMsT3212 != null)
            {
               formatData.BeginIE("Per MS T3212", IeGprsTimer3.GetValueText(message.OptionalPerMsT3212));
               IeGprsTimer3.FormatIE(message.OptionalPerMsT3212, formatData, context);
               formatData.EndIE();
            }

         }
      }

      [Obfuscation(Feature = "renaming", Exclude = true)]
      public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool? retVal = false;
         Messages.L3.LocationUpdatingAccept TheMessage = message as Messages.L3.LocationUpdatingAccept;
         if (TheMessage != null)
         {
            FormatMessage(TheMessage, formatData, context);
            retVal = true;
         }
         return retVal.Value;
      }
   }
}
