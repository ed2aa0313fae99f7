namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text decoder for the Subsystem Phone State Response message of the Qualcomm protocol.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommSubsystemPhoneStateResponse)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Subsystem Phone State Response")]
    public static class QualcommSubsystemPhoneStateResponse
    {
        
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommSubsystemPhoneStateResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if ((methodInfo != null))
                {
                    methodInfo.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                if ((message.OptionalContents != null))
                {
                    IeQualcommSubsystemPhoneStateContents.FormatIE(message.OptionalContents, formatData, context);
                };
            };
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommSubsystemPhoneStateResponse qualcommSubsystemPhoneStateResponse = (message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommSubsystemPhoneStateResponse);
            if ((qualcommSubsystemPhoneStateResponse != null))
            {
                FormatMessage(qualcommSubsystemPhoneStateResponse, formatData, context);
                ret = true;
            };
            return ret;
        }

        static string FormatMessageMethodName = new string(new char[] { 'F', 'o', 'r', 'm', 'a', 't', 'M', 'e', 's', 's', 'a', 'g', 'e' });
    }
}
