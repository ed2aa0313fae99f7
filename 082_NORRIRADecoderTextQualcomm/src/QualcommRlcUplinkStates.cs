namespace NORRIRA.Decoder.Text.Qualcomm
{
   using NORRIRA.Decoder.Messages.Qualcomm;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Text.Qualcomm.Tables;
   
   /// <summary>
   /// Representation class for QualcommRlcUplinkStates
   /// </summary>
   #pragma warning disable 1591 // Ignore "Missing XML Comment" warning
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.RlcUplinkStates)]
   [System.ComponentModel.DisplayName("RLC UL States")]
   public static class QualcommRlcUplinkStates
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUplinkStates message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            
            if (formatMessageMethod != null)
            {
               formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
            
            formatData.AddField("NumLogicalChannelsUplink", message.NumLogicalChannelsUplink);
            
            if (message.LogicalChannelInfo != null)
            {
               formatData.BeginArray("Logical_Channel_Info", string.Empty);
               string text = string.Empty;
               
               foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUplinkStates.LogicalChannelInfoElement item in message.LogicalChannelInfo)
               {
                  formatData.BeginArrayItem(text);
                  formatData.AddField("RLC_Uplink_ID", item.RlcUplinkId);
                  string value = string.Empty;
                  value = string.Format("{0}", RlcUplinkStateTable.Lookup(item.RlcState));
                  formatData.AddField("RLC_State", value);
                  formatData.EndArrayItem();
               }
               
               formatData.EndArray();
            }
         }
      }
      
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool decoded = false;
         
         if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUplinkStates decodedMessage)
         {
            FormatMessage(decodedMessage, formatData, context);
            decoded = true;
         }
         
         return decoded;
      }
   }
   #pragma warning restore 1591 // Restore "Missing XML Comment" warning
}
