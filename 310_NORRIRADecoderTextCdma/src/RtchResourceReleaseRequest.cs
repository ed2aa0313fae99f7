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
    /// <p>This file contains decoding support for the RtchResourceReleaseRequest.</p>
    /// <p>This file is generated from the following specification:</p>
    /// <p>DV-690v2</p>
    /// </summary>
    // Source Information:
    //   Filename: RtchResourceReleaseRequest.cs
    //   Generated At: 2/17/2017 1:48:31 AM
    //   ClassName: RtchResourceReleaseRequest
    //   FullName: NORRIRA.Decoder.Text.Cdma.RtchResourceReleaseRequest
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Resource Release Request")]
    [MessageAttribute((MessageIdentity)24862)]
    public static class RtchResourceReleaseRequest {
        
        #region Private Methods

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.RtchResourceReleaseRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                // MethodInfo for custom formatting method
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("RtchResourceReleaseRequest_ArrayEntry", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) {   // check if custom method to format message exists.
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // Format the layer 2 header.
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                if (message.OptionalRevA != null) {
                    formatData.AddField("GATING_DISCONNECT_IND", message.OptionalRevA.GATING_DISCONNECT_IND);
                    if (message.OptionalRevA.OptionalINCL_GATING_DISCONNECT_IND != null) {
                        formatData.AddField("CON_REF", message.OptionalRevA.OptionalINCL_GATING_DISCONNECT_IND.CON_REF);
                        formatData.AddField("PURGE_SERVICE", message.OptionalRevA.OptionalINCL_GATING_DISCONNECT_IND.PURGE_SERVICE);
                    }
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        
        #endregion

        #region Public Methods

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool decodedMessage = false;
            global::NORRIRA.Decoder.Messages.Cdma.RtchResourceReleaseRequest theMessage = message as global::NORRIRA.Decoder.Messages.Cdma.RtchResourceReleaseRequest;
            if (theMessage != null) {
                FormatMessage(theMessage, formatData, context);
                decodedMessage = true;
            }
            return decodedMessage;
        }
        
        #endregion
    }
}
