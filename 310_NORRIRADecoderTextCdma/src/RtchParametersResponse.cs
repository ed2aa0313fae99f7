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
    /// <p>This file contains decoding support for the RtchParametersResponse.</p>
    /// <p>This file is generated from the following specification:</p>
    /// <p>DV-690v2</p>
    /// </summary>
    // Source Information:
    //   Filename: RtchParametersResponse.cs
    //   Generated At: 2/17/2017 1:48:31 AM
    //   ClassName: RtchParametersResponse
    //   FullName: NORRIRA.Decoder.Text.Cdma.RtchParametersResponse
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Parameters Response")]
    [MessageAttribute((MessageIdentity)24843)]
    public static class RtchParametersResponse {
        
        #region Private Methods

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.RtchParametersResponse message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                // MethodInfo for custom formatting method
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("RtchParametersResponse_ArrayContent", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) {   // check if custom method to format message exists.
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // Format the layer 2 header.
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                // Format the array data.
                string subText = string.Empty;
                if (message.Content != null) {
                    // ARRAY PROLOGUE: Content
                    formatData.BeginArray("Content", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Cdma.IeParametersResponse_ArrayContent element in message.Content) {
                        formatData.BeginArrayItem(subText);
                        formatData.BeginIE(IeParametersResponse_ArrayContent.GetName(element), IeParametersResponse_ArrayContent.GetValueText(element));
                        IeParametersResponse_ArrayContent.FormatIE(element, formatData, context);
                        formatData.EndIE();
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
            global::NORRIRA.Decoder.Messages.Cdma.RtchParametersResponse theMessage = message as global::NORRIRA.Decoder.Messages.Cdma.RtchParametersResponse;
            if (theMessage != null) {
                FormatMessage(theMessage, formatData, context);
                decodedMessage = true;
            }
            return decodedMessage;
        }
        
        #endregion
    }
}
