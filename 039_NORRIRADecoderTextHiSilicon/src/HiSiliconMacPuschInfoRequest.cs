namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using DataModel;
    using Framework.Text;
    using Framework.MessageIdentification;
    using Messages.HiSilicon;
    using IdentityRepository;
    using Text.HiSilicon.Tables;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)65325)]
    [DisplayName("MAC PUSCH Info Request")]
    public static class HiSiliconMacPuschInfoRequest
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconMacPuschInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            
            MethodInfo method = TextUtility.GetFormatMessageMethod(GenericMessageIDs.GenericMessage, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }
            string startSwitchString = String.Empty;
            startSwitchString = String.Format("{0}", StartSwitch32Table.Lookup(message.StartSwitch));
            formatData.AddField("Start Switch", startSwitchString);
            formatData.AddField("Report Period(ms)", message.ReportPeriod);
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.HiSiliconMacPuschInfoRequest tempMessage = message as Messages.HiSilicon.HiSiliconMacPuschInfoRequest;
            if (tempMessage != null)
            {
                FormatMessage(tempMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
