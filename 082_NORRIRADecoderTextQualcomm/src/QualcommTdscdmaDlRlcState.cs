namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaDlRlcState)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA DL RLC State")]
    public static class QualcommTdscdmaDlRlcState
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaDlRlcState message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
               MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok(string.Empty, 31792), Assembly.GetExecutingAssembly());
               if (methodInfo != null)
               {
                  methodInfo.Invoke(null, new object[3]{ message, formatData, context });
               }
               formatData.AddField(gnga8s.qfuvok(string.Empty, 25352), message.Version);
               if (message.OptionalVersion1 != null) IeQualcommTdscdmaDlRlcStateContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaDlRlcState qualcommTdscdmaDlRlcState = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaDlRlcState;
            if (qualcommTdscdmaDlRlcState != null)
            {
               QualcommTdscdmaDlRlcState.FormatMessage(qualcommTdscdmaDlRlcState, formatData, context);
               flag = true;
            }
            return flag;
        }
    }
}
