namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode(tool: "EMPSL", version: "2.0 (C#.NET)")]
    [Message(MessageIdentity.MbmsNeighboringCellPtmRbInformation)]
    [DisplayName("MBMS Neighbouring Cell PTMRB Information")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class MbmsNeighboringCellPtmRbInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsNeighboringCellPtmRbInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcMcchMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.BeginIE("neighbouringCellIdentity",IeIntraFreqCellID.GetValueText(message.neighbouringCellIdentity));
                IeIntraFreqCellID.FormatIE(message.neighbouringCellIdentity, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("neighbouringCellSCCPCHList",IeMBMS_NeighbouringCellSCCPCHList_r6.GetValueText(message.neighbouringCellSCCPCHList));
                IeMBMS_NeighbouringCellSCCPCHList_r6.FormatIE(message.neighbouringCellSCCPCHList, formatData, context);
                formatData.EndIE();
                if (message.Optionalv770NonCriticalExtensions != null)
                {
                    formatData.BeginIE("mbmsNeighbouringCellPTMRBInformation-v770ext",IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs.GetValueText(message.Optionalv770NonCriticalExtensions.mbmsNeighbouringCellPTMRBInformation_v770ext));
                    IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs.FormatIE(message.Optionalv770NonCriticalExtensions.mbmsNeighbouringCellPTMRBInformation_v770ext, formatData, context);
                    formatData.EndIE();
                    if (message.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                    }
                }
            }
        }
        
        [Obfuscation(Feature = "renaming", Exclude = true)]	
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool decoded = false;
            NORRIRA.Decoder.Messages.L3.MbmsNeighboringCellPtmRbInformation decodedMessage = message as NORRIRA.Decoder.Messages.L3.MbmsNeighboringCellPtmRbInformation;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
