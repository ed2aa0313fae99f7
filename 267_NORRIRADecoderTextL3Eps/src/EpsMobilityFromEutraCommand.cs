namespace NORRIRA.Decoder.Text.L3Eps
{
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text.L3;
   using NORRIRA.IdentityRepository;
   using System.ComponentModel;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.Decoder.Messages.L3;
   
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("Mobility From EUTRA Command (DL-DCCH)")]
   [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.DL_DCCH_MOBILITYFROMEUTRACOMMAND)]
   public static class EpsMobilityFromEutraCommand
   {
      
      private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsMobilityFromEutraCommand message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            System.Reflection.MethodInfo formatPrCalled = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3Eps.EpsMobilityFromEutraCommand", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatPrCalled != null)
            {
               System.Reflection.MethodInfo localMethodInfo4 = formatPrCalled;
               object[] methodParameters4 = new object[] {
                        message,
                        formatData,
                        context};
               localMethodInfo4.Invoke(null, methodParameters4);
            }
            formatData.BeginIE("rrc_TransactionIdentifier", NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
            NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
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
            string optionalc1_text = string.Empty;
            if (message.Optionalc1 != null)
            {
               optionalc1_text = string.Empty;
               if (message.Optionalc1._choice_4 == 0)
               {
                  optionalc1_text = "mobilityFromEUTRACommand-r8";
               }
               else if (message.Optionalc1._choice_4 == 1)
               {
                  optionalc1_text = "mobilityFromEUTRACommand-r9";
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
               if (message.Optionalc1.OptionalmobilityFromEUTRACommand_r8 != null)
               {
                  formatData.BeginIE("mobilityFromEUTRACommand-r8", NORRIRA.Decoder.Text.L3Eps.IeMobilityFromEUTRACommand_r8_IEs.GetValueText(message.Optionalc1.OptionalmobilityFromEUTRACommand_r8));
                  NORRIRA.Decoder.Text.L3Eps.IeMobilityFromEUTRACommand_r8_IEs.FormatIE(message.Optionalc1.OptionalmobilityFromEUTRACommand_r8, formatData, context);
                  formatData.EndIE();
               }
               if (message.Optionalc1.OptionalmobilityFromEUTRACommand_r9 != null)
               {
                  formatData.BeginIE("mobilityFromEUTRACommand-r9", NORRIRA.Decoder.Text.L3Eps.IeMobilityFromEUTRACommand_r9_IEs.GetValueText(message.Optionalc1.OptionalmobilityFromEUTRACommand_r9));
                  NORRIRA.Decoder.Text.L3Eps.IeMobilityFromEUTRACommand_r9_IEs.FormatIE(message.Optionalc1.OptionalmobilityFromEUTRACommand_r9, formatData, context);
                  formatData.EndIE();
               }
               else
               {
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
         NORRIRA.Decoder.Messages.L3Eps.EpsMobilityFromEutraCommand l3_message = message as NORRIRA.Decoder.Messages.L3Eps.EpsMobilityFromEutraCommand;
         if (null != l3_message)
         {
            FormatMessage(l3_message, formatData, context);
            messageFormatted = true;
         }
         return messageFormatted;
      }
   }
}
