using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// <p>This file contains decoding support for the RtchOptionControl.</p>
    /// <p>This file is generated from the following specification:</p>
    /// <p>DV-690v2</p>
    /// </summary>
    // Source Information:
    //   Filename: RtchOptionControl.cs
    //   Generated At: 2/17/2017 1:48:31 AM
    //   ClassName: RtchOptionControl
    //   FullName: NORRIRA.Decoder.Text.Cdma.RtchOptionControl
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Service Option Control")]
    [MessageAttribute((MessageIdentity)24847)]
    public static class RtchOptionControl {
        
        #region Private Methods

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.RtchOptionControl message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                // MethodInfo for custom formatting method
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("RtchOptionControl_ArrayEntry", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) {   // check if custom method to format message exists.
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // Format the layer 2 header.
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("CON_REF", message.CON_REF);
                formatData.BeginIE(IeServiceOptionNumber.GetName(message.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(message.SERVICE_OPTION));
                IeServiceOptionNumber.FormatIE(message.SERVICE_OPTION, formatData, context);
                formatData.EndIE();
                formatData.AddField("RESERVED", message.RESERVED);
                formatData.AddField("CTL_REC_LEN", message.CTL_REC_LEN);
                if (message.CTL_REC_LEN_ARRAY != null) {
                    // ARRAY PROLOGUE: CTL_REC_LEN_ARRAY
                    formatData.BeginArray("CTL_REC_LEN_ARRAY", string.Empty);
                    string subText = string.Empty;
                    foreach (byte element in message.CTL_REC_LEN_ARRAY) {
                        subText = string.Format("{0}", element);
                        formatData.BeginArrayItem(subText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        
        #endregion

        #region Public Methods

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool decodedMessage = false;
            global::NORRIRA.Decoder.Messages.Cdma.RtchOptionControl theMessage = message as global::NORRIRA.Decoder.Messages.Cdma.RtchOptionControl;
            if (theMessage != null) {
                FormatMessage(theMessage, formatData, context);
                decodedMessage = true;
            }
            return decodedMessage;
        }
        
        #endregion
    }
}
