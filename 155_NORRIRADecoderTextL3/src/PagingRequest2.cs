namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_PAGING_REQUEST_TYPE_2_DOWNLINK)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Paging Request Type 2")]
    public static class PagingRequest2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PagingRequest2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo fmMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (fmMethod != null)
                {
                    fmMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                // IE Channels Needed For Ms1 Ms2 C1 C2 (IE_ChannelNeeded) 
                formatData.BeginIE(IeChannelNeeded.GetName(message.ChannelsNeededForMs1Ms2), IeChannelNeeded.GetValueText(message.ChannelsNeededForMs1Ms2));
                IeChannelNeeded.FormatIE(message.ChannelsNeededForMs1Ms2, formatData, context);
                formatData.EndIE();
                // IE Page Mode (IE_RR_PageMode)
                IeRR_PageMode.FormatIE(message.PageMode, formatData, context);
                // IE Mobile Identity 1 (IE_TmsiP_Tmsi) 
                formatData.BeginIE("Mobile identity 1", IeTmsiP_Tmsi.GetValueText(message.MobileId1));
                IeTmsiP_Tmsi.FormatIE(message.MobileId1, formatData, context);
                formatData.EndIE();
                
                // IE Mobile Identity 2 (IE_TmsiP_Tmsi) 
                formatData.BeginIE("Mobile identity 2", IeTmsiP_Tmsi.GetValueText(message.MobileId2));
                IeTmsiP_Tmsi.FormatIE(message.MobileId2, formatData, context);
                formatData.EndIE();
                
                // IE Mobile Identity 3 (IE_MobileIdentity) 
                if (message.OptionalMobileId3 != null)
                {
                    formatData.BeginIE("Mobile identity 3", IeMobileIdentity.GetValueText(message.OptionalMobileId3));
                    IeMobileIdentity.FormatIE(message.OptionalMobileId3, formatData, context);
                    formatData.EndIE();
                }
                // IE P2 RestOctets (IE_P2_RestOctets) 
                formatData.BeginIE(IeP2_RestOctets.GetName(message.RestOctets), IeP2_RestOctets.GetValueText(message.RestOctets));
                IeP2_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.PagingRequest2)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.PagingRequest2)message, formatData, context);
                formated = true;
            }
            return formated;
        }
    }
}
