namespace NORRIRA.Decoder.Text.Qualcomm
{
   using NORRIRA.Decoder.Messages.Qualcomm;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.DataModel;
   
   /// <summary>
   /// Representation class for QualcommDvbhRequest
   /// </summary>
   #pragma warning disable 1591 // Ignore "Missing XML Comment" warning
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.LogTdmtDvbhRequest)]
   [System.ComponentModel.DisplayName("DVB-H Request")]
   public static class QualcommDvbhRequest
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDvbhRequest message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            
            if (formatMessageMethod != null)
            {
               formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
         }
      }
      
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool decoded = false;
         
         if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommDvbhRequest decodedMessage)
         {
            FormatMessage(decodedMessage, formatData, context);
            decoded = true;
         }
         
         return decoded;
      }
   }
   #pragma warning restore 1591 // Restore "Missing XML Comment" warning
}
