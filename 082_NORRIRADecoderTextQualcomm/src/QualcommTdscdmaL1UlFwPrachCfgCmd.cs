namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaL1UlFwPrachCfgCmd)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA L1 UL FW Prach Cfg Cmd")]
    public static class QualcommTdscdmaL1UlFwPrachCfgCmd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwPrachCfgCmd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok(string.Empty, 31792), Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(gnga8s.qfuvok(string.Empty, 25352), message.Version);
                if (message.OptionalVersion1 != null)
                {
                    IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwPrachCfgCmd qualcommTdscdmaL1UlFwPrachCfgCmd
                = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwPrachCfgCmd;
            if (qualcommTdscdmaL1UlFwPrachCfgCmd != null)
            {
                FormatMessage(qualcommTdscdmaL1UlFwPrachCfgCmd, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
