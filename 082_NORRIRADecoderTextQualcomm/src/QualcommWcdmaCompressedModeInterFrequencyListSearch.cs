namespace NORRIRA.Decoder.Text.Qualcomm
{
   using NORRIRA.Decoder.Messages.Qualcomm;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.DataModel;
   
   /// <summary>
   /// Representation class for QualcommWcdmaCompressedModeInterFrequencyListSearch
   /// </summary>
   #pragma warning disable 1591 // Ignore "Missing XML Comment" warning
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.WcdmaCmState)]
   [System.ComponentModel.DisplayName("Wcdma Compressed Mode Interfrequency List Search")]
   public static class QualcommWcdmaCompressedModeInterFrequencyListSearch
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCompressedModeInterFrequencyListSearch message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            
            if (formatMessageMethod != null)
            {
               formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
            
            string text = string.Empty;
            
            if (message.UeState == 0)
            {
               text = "DOWN";
            }
            else
            {
               if (message.UeState == 1)
               {
                  text = "UP";
               }
               else
               {
                  if (message.UeState == 2)
                  {
                     text = "Transition";
                  }
                  else
                  {
                     text = "Unknown";
                  }
               }
            }
            
            formatData.AddField("UE_State", text);
            formatData.AddField("StartSrchWcdmaCfn", message.StartSrchWcdmaCfn);
            formatData.AddField("CarrierChanNum", message.CarrierChanNum);
            formatData.AddField("CarrierRssi", message.CarrierRssi);
            IeAllTaskCompressedModeListSearch.FormatIE(message.AllTask, formatData, context);
         }
      }
      
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool decoded = false;
         
         if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCompressedModeInterFrequencyListSearch decodedMessage)
         {
            FormatMessage(decodedMessage, formatData, context);
            decoded = true;
         }
         
         return decoded;
      }
   }
   #pragma warning restore 1591 // Restore "Missing XML Comment" warning
}
