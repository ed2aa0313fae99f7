using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Dm = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.QualcommUmtsUlVocoder)]
    [System.ComponentModel.DisplayName("UMTS UL Vocoder")]
    public static class QualcommUmtsUlVocoder
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsUlVocoder message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                ///<summary>
                ///Message formatting
                /// Common fields
                /// Line Break
                ///</summary>
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("QualcommUnknownRFTech", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                string sFrameType = string.Empty;
                sFrameType = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FrameTypeVersion1Table.Lookup(message.FrameType));
                formatData.AddField("Frame Type", sFrameType);
                string sFrameRate = string.Empty;
                sFrameRate = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FrameRateVersion1Table.Lookup(message.FrameRate));
                formatData.AddField("Frame Rate", sFrameRate);
            }
        }

        public static bool FormatMessage(Dm.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsUlVocoder msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsUlVocoder;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
