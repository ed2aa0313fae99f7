namespace NORRIRA.Decoder.Text.Qualcomm
{
   using NORRIRA.Decoder.Messages.Qualcomm;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.DataModel;
   
   /// <summary>
   /// Representation class for QualcommHsdpaUlHsDpcchInformationLogPacketVersion2
   /// </summary>
   #pragma warning disable 1591 // Ignore "Missing XML Comment" warning
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.HsdpaUlHsDpcchInformationLogVersion2)]
   [System.ComponentModel.DisplayName("HSDPA UL HS-DPCCH Information Ver 2b")]
   public static class QualcommHsdpaUlHsDpcchInformationLogPacketVersion2
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacketVersion2 message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            
            if (formatMessageMethod != null)
            {
               formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
            
            formatData.AddField("VersionNumber", message.VersionNumber);
            formatData.AddField("NumSamples", message.NumSamples);
            formatData.AddField("StartingGlobalSubFrameNumber", message.StartingGlobalSubFrameNumber);
            
            if (message.OptionalVersion0 != null)
            {
               formatData.AddField("HsDpcchSlotFormat", message.OptionalVersion0.HsDpcchSlotFormat);
               formatData.AddField("NumCarriers", message.OptionalVersion0.NumCarriers);
               string version0ItemText = string.Empty;
               
               if (message.OptionalVersion0.SamplesMc != null)
               {
                  formatData.BeginArray("SamplesMc", string.Empty);
                  
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrier version0Sample in message.OptionalVersion0.SamplesMc)
                  {
                     formatData.BeginArrayItem(version0ItemText);
                     formatData.BeginIE(IeQualcommHsdpaUlHsDpcchItemMultiCarrier.GetName(version0Sample), IeQualcommHsdpaUlHsDpcchItemMultiCarrier.GetValueText(version0Sample));
                     IeQualcommHsdpaUlHsDpcchItemMultiCarrier.FormatIE(version0Sample, formatData, context);
                     formatData.EndIE();
                     formatData.EndArrayItem();
                  }
                  
                  formatData.EndArray();
               }
            }
            
            if (message.OptionalVersion1 != null)
            {
               string version1ItemText = string.Empty;
               
               if (message.OptionalVersion1.Samples != null)
               {
                  formatData.BeginArray("Samples", string.Empty);
                  
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItem version1Sample in message.OptionalVersion1.Samples)
                  {
                     version1ItemText = string.Format("{0}", IeQualcommHsdpaUlHsDpcchItem.GetValueText(version1Sample));
                     formatData.BeginArrayItem(version1ItemText);
                     formatData.EndArrayItem();
                  }
                  
                  formatData.EndArray();
               }
            }
            
            if (message.OptionalVersion2 != null)
            {
               formatData.AddField("HsDpcchSlotFormat", message.OptionalVersion2.HsDpcchSlotFormat);
               formatData.AddField("NumCarriers", message.OptionalVersion2.NumCarriers);
               string version2ItemText = string.Empty;
               
               if (message.OptionalVersion2.SamplesMc != null)
               {
                  formatData.BeginArray("SamplesMc", string.Empty);
                  
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrier version2Sample in message.OptionalVersion2.SamplesMc)
                  {
                     formatData.BeginArrayItem(version2ItemText);
                     formatData.BeginIE(IeQualcommHsdpaUlHsDpcchItemMultiCarrier.GetName(version2Sample), IeQualcommHsdpaUlHsDpcchItemMultiCarrier.GetValueText(version2Sample));
                     IeQualcommHsdpaUlHsDpcchItemMultiCarrier.FormatIE(version2Sample, formatData, context);
                     formatData.EndIE();
                     formatData.EndArrayItem();
                  }
                  
                  formatData.EndArray();
               }
            }
            
            if (message.OptionalVersion3 != null)
            {
               formatData.AddField("HsDpcchSlotFormat", message.OptionalVersion3.HsDpcchSlotFormat);
               formatData.AddField("NumCarriers", message.OptionalVersion3.NumCarriers);
               string version3ItemText = string.Empty;
               
               if (message.OptionalVersion3.SamplesMc != null)
               {
                  formatData.BeginArray("SamplesMc", string.Empty);
                  
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3 version3Sample in message.OptionalVersion3.SamplesMc)
                  {
                     formatData.BeginArrayItem(version3ItemText);
                     formatData.BeginIE(IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3.GetName(version3Sample), IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3.GetValueText(version3Sample));
                     IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3.FormatIE(version3Sample, formatData, context);
                     formatData.EndIE();
                     formatData.EndArrayItem();
                  }
                  
                  formatData.EndArray();
               }
            }
         }
      }
      
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool decoded = false;
         
         if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchInformationLogPacketVersion2 msg)
         {
            FormatMessage(msg, formatData, context);
            decoded = true;
         }
         
         return decoded;
      }
   }
   #pragma warning restore 1591 // Restore "Missing XML Comment" warning
}
