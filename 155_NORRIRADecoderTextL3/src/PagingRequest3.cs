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
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_PAGING_REQUEST_TYPE_3_DOWNLINK)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Paging Request Type 3")]
    public static class PagingRequest3
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PagingRequest3 message, FormatData formatData, TextDecoderContext context)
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
                
                // IE Mobile Identity 3 (IE_TmsiP_Tmsi) 
                formatData.BeginIE("Mobile identity 3", IeTmsiP_Tmsi.GetValueText(message.MobileId3));
                IeTmsiP_Tmsi.FormatIE(message.MobileId3, formatData, context);
                formatData.EndIE();
                // IE Mobile Identity 4 (IE_TmsiP_Tmsi) 
                formatData.BeginIE("Mobile identity 4", IeTmsiP_Tmsi.GetValueText(message.MobileId4));
                IeTmsiP_Tmsi.FormatIE(message.MobileId4, formatData, context);
                formatData.EndIE();
                // IE P3 RestOctets (IE_P3_RestOctets) 
                formatData.BeginIE(IeP3_RestOctets.GetName(message.RestOctets), IeP3_RestOctets.GetValueText(message.RestOctets));
                IeP3_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.PagingRequest3)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.PagingRequest3)message, formatData, context);
                formated = true;
            }
            return formated;
        }
    }
}
