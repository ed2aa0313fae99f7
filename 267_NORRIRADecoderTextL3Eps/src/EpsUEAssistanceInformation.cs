namespace NORRIRA.Decoder.Text.L3Eps
{
   using System.CodeDom.Compiler;
   using System.Diagnostics;
   using NORRIRA.Decoder.Text.L3;
   using NORRIRA.IdentityRepository;
   using System.ComponentModel;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.Decoder.Messages.L3;
   
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("UE Assistance Information (UL-DCCH)")]
   [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.UL_DCCH_UEASSISTANCEINFORMATION)]
   public static class EpsUeAssistanceInformation
   {
      
      private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsUeAssistanceInformation message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            System.Reflection.MethodInfo formatPrCalled = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3Eps.EpsUeAssistanceInformation", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatPrCalled != null)
            {
               System.Reflection.MethodInfo localMethodInfo4 = formatPrCalled;
               object[] methodParameters4 = new object[] {
                        message,
                        formatData,
                        context};
               localMethodInfo4.Invoke(null, methodParameters4);
            }
            string message_text = string.Empty;
            if (message._choice_2 == 0)
            {
               message_text = "c1";
            }
            else if (message._choice_2 == 1)
            {
               message_text = "messageClassExtension";
            }
            else
            {
               message_text = "Unknown";
            }
            formatData.AddField("Message", message_text);
            if (message.Optionalc1 != null)
            {
               string optionalc1_text;
               optionalc1_text = string.Empty;
               if (message.Optionalc1._choice_4 == 0)
               {
                  optionalc1_text = "ueAssistanceInformation-r11";
               }
               else if (message.Optionalc1._choice_4 == 1)
               {
                  optionalc1_text = "spare3";
               }
               else if (message.Optionalc1._choice_4 == 2)
               {
                  optionalc1_text = "spare2";
               }
               else if (message.Optionalc1._choice_4 == 3)
               {
                  optionalc1_text = "spare1";
               }
               else
               {
                  optionalc1_text = "Unknown";
               }
               formatData.AddField("c1", optionalc1_text);
               if (message.Optionalc1.OptionalueAssistanceInformation_r11 != null)
               {
                  formatData.BeginIE("ueAssistanceInformation-r11", NORRIRA.Decoder.Text.L3Eps.IeUEAssistanceInformation_r11_IEs.GetValueText(message.Optionalc1.OptionalueAssistanceInformation_r11));
                  NORRIRA.Decoder.Text.L3Eps.IeUEAssistanceInformation_r11_IEs.FormatIE(message.Optionalc1.OptionalueAssistanceInformation_r11, formatData, context);
                  formatData.EndIE();
               }
               else
               {
                  System.Diagnostics.Debug.Assert(message.Optionalc1.Optionalspare3 != null, "Conditional field");
                  System.Diagnostics.Debug.Assert(message.Optionalc1.Optionalspare2 != null, "Conditional field");
                  System.Diagnostics.Debug.Assert(message.Optionalc1.Optionalspare1 != null, "Conditional field");
               }
            }
            else
            {
               System.Diagnostics.Debug.Assert(message.OptionalcriticalExtensionsFuture != null, "Conditional field");
            }
         }
      }
      
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
      {
         bool messageFormatted = false;
         NORRIRA.Decoder.Messages.L3Eps.EpsUeAssistanceInformation l3_message = message as NORRIRA.Decoder.Messages.L3Eps.EpsUeAssistanceInformation;
         if (null != l3_message)
         {
            FormatMessage(l3_message, formatData, context);
            messageFormatted = true;
         }
         return messageFormatted;
      }
   }
}
