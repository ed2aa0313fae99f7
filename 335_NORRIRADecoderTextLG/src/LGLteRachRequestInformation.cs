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
    ///This is the TEXT decoder of LGLteRachRequestInformation message
    ///</summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]            
    [Message(MessageIdentity.LGLteRachRequestInformation)]
    [DisplayName(@"LTE RACH Request Information")]
    public static class LGLteRachRequestInformation
    {
        /// <summary>
        /// Format LTE RACH Request Information
        /// </summary>
        /// <param name="message">LGLteRachRequestInformation Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRachRequestInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				System.Reflection.MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod(@"CustomFormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField(@"RachTransmitTTI", message.RachTransmitTTI);
                formatData.AddField(@"RetransmissionNum", message.RetransmissionNum);
                formatData.AddField(@"RachType", message.RachType);
                formatData.AddField(@"RachRnti", message.RachRnti);
                formatData.AddField(@"RachPreambleIdentity", message.RachPreambleIdentity);
            }
        }
        /// <summary>
        /// Format LTE RACH Request Information
        /// </summary>
        /// <param name="message">LGLteRachRequestInformation Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.LG.LGLteRachRequestInformation objLGLteRachRequestInformationMessage = message as NORRIRA.Decoder.Messages.LG.LGLteRachRequestInformation;
            if (objLGLteRachRequestInformationMessage != null)
            {
                FormatMessage(objLGLteRachRequestInformationMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
