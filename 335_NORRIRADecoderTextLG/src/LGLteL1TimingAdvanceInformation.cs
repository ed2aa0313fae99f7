using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.LG;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.LG
{
    ///<summary>
    ///This is the TEXT decoder of LGLteL1TimingAdvanceInformation message
    ///</summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]            
    [Message(MessageIdentity.LGLteL1TimingAdvanceInformation)]
    [DisplayName(@"LTE L1 Timing Advance Information")]
    public static class LGLteL1TimingAdvanceInformation
    {
        /// <summary>
        /// Format LTE L1 Timing Advance Information
        /// </summary>
        /// <param name="message">LGLteL1TimingAdvanceInformation Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1TimingAdvanceInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				System.Reflection.MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod(@"CustomFormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField(@"RxSfn", message.RxSfn);
                formatData.AddField(@"RxTti", message.RxTti);
                formatData.AddField(@"Nta", message.Nta);
                formatData.AddField(@"AccumTa", message.AccumTa);
            }
        }
        /// <summary>
        /// Format LTE L1 Timing Advance Information
        /// </summary>
        /// <param name="message">LGLteL1TimingAdvanceInformation Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.LG.LGLteL1TimingAdvanceInformation objLGLteL1TimingAdvanceInformationMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1TimingAdvanceInformation;
            if (objLGLteL1TimingAdvanceInformationMessage != null)
            {
                FormatMessage(objLGLteL1TimingAdvanceInformationMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
