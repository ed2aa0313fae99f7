using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.LG
{
    ///<summary>
    ///This is the TEXT decoder of LGLteL1UlTransmissionModesInformationR1 message
    ///</summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]            
    [Message(MessageIdentity.LGLteL1UlTransmissionModesInformationR1)]
    [DisplayName(@"LTE L1 Transmission Modes Information (R1)")]
    public static class LGLteL1UlTransmissionModesInformationR1
    {
        /// <summary>
        /// Format LTE L1 Transmission Modes Information (R1)
        /// </summary>
        /// <param name="message">LGLteL1UlTransmissionModesInformationR1 Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1UlTransmissionModesInformationR1 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				string referenceFormatID = ""; 

				System.Reflection.MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod(@"CustomFormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField(@"StartFrameNum", message.StartFrameNum);
                formatData.AddField(@"StartTtiNum", message.StartTtiNum);
                formatData.AddField(@"SimulAckAndCqi", message.SimulAckAndCqi);
                formatData.AddField(@"SimulAckAndSrs", message.SimulAckAndSrs);
                if (message.ControlInfo != null)
                {
                    formatData.BeginArray(@"ControlInfo", referenceFormatID);
                    string formatArrayItemID = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.LG.IeControlInfoItem objControlInfoItem in message.ControlInfo)
                    {
                        formatData.BeginArrayItem(formatArrayItemID);
                        formatData.BeginIE(IeControlInfoItem.GetName(objControlInfoItem), IeControlInfoItem.GetValueText(objControlInfoItem));
                        IeControlInfoItem.FormatIE(objControlInfoItem, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.BeginIE(IeShowRemainingBits.GetName(message.RemainingData), IeShowRemainingBits.GetValueText(message.RemainingData));
                IeShowRemainingBits.FormatIE(message.RemainingData, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Format LTE L1 Transmission Modes Information (R1)
        /// </summary>
        /// <param name="message">LGLteL1UlTransmissionModesInformationR1 Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.LG.LGLteL1UlTransmissionModesInformationR1 objLGLteL1UlTransmissionModesInformationR1Message = message as NORRIRA.Decoder.Messages.LG.LGLteL1UlTransmissionModesInformationR1;
            if (objLGLteL1UlTransmissionModesInformationR1Message != null)
            {
                FormatMessage(objLGLteL1UlTransmissionModesInformationR1Message, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
