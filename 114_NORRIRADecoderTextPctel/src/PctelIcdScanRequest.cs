namespace NORRIRA.Decoder.Text.Pctel
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Scan Request")]
    [Message(MessageIdentity.Pctel_Icd_ScanRequest)]
    public static class PctelIcdScanRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelIcdScanRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }
        
            MethodInfo PctelAsn1DerGeneratedFormatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.Pctel.PctelAsn1DerMessage", Assembly.GetExecutingAssembly());
            if (PctelAsn1DerGeneratedFormatMessageMethod != null)
            {
                PctelAsn1DerGeneratedFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
            
            if (message.OptionalBody != null)
            {
                formatData.BeginIE(IeScanRequestBody.GetName(message.OptionalBody), IeScanRequestBody.GetValueText(message.OptionalBody));
                IeScanRequestBody.FormatIE(message.OptionalBody, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalMode != null)
            {
                formatData.BeginIE(IeScanMode.GetName(message.OptionalMode), IeScanMode.GetValueText(message.OptionalMode));
                IeScanMode.FormatIE(message.OptionalMode, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalScanId != null)
            {
                formatData.BeginIE(IeScanListIndex.GetName(message.OptionalScanId), IeScanListIndex.GetValueText(message.OptionalScanId));
                IeScanListIndex.FormatIE(message.OptionalScanId, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalScanSampling != null)
            {
                formatData.BeginIE(IeScanSampling.GetName(message.OptionalScanSampling), IeScanSampling.GetValueText(message.OptionalScanSampling));
                IeScanSampling.FormatIE(message.OptionalScanSampling, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalReserved != null)
            {
                formatData.BeginIE(IeI_ICD_ScanRequest.GetName(message.OptionalReserved), IeI_ICD_ScanRequest.GetValueText(message.OptionalReserved));
                IeI_ICD_ScanRequest.FormatIE(message.OptionalReserved, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalAnchor != null)
            {
                formatData.BeginIE(IeMessageAnchor.GetName(message.OptionalAnchor), IeMessageAnchor.GetValueText(message.OptionalAnchor));
                IeMessageAnchor.FormatIE(message.OptionalAnchor, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalError != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetName(message.OptionalError), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalError));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalError, formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Pctel.PctelIcdScanRequest specificMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelIcdScanRequest;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
