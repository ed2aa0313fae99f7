using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Pctel.Tables;
using IdentityMessage = NORRIRA.Decoder.Messages.Pctel.PctelNorriraScanStartRequestMessage;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the PctelNorriraScanStartRequestMessage message.
    /// </summary>
    /// <remarks>
    ///     Message: Pctel Scan Start Request(0xD890)
    /// </remarks>
    [DisplayName("Scan Start Request")]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    [Message((MessageIdentity)55440)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PctelNorriraScanStartRequestMessage {
        /// <summary>
        /// Appends information of this formatter to the field tree.
        /// </summary>
        /// <remarks>
        /// Works on decoded and encoded messages.
        /// </remarks>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        private static void FormatMessage(IdentityMessage message, FormatData formatData, TextDecoderContext context) {
            // extract message if it hasn't been decoded already
            if (message.TryDecodeMessage()) {
                
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelInternalMessages", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null){
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Number Of Scan Requests", message.NumberOfScanRequests);

                string arrayItemValueText = string.Empty;
                if (message.ScanRequests != null) {
                
                    formatData.BeginArray("ScanRequests");
                
                    foreach (var loopObj in message.ScanRequests) {
                        formatData.BeginArrayItem(arrayItemValueText);
                        formatData.AddField("Scan Id", loopObj.ScanId);
                        formatData.AddField("Protocol Code", string.Format("{0}", ProtocolCodeTableTable.Lookup(loopObj.ProtocolCode)));
                        formatData.AddField("Band Code", string.Format("Band Code {0}", BandCodeTableTable.Lookup(loopObj.BandCode)));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalError != null) {
                    formatData.BeginIE(IeDummyIE.GetName(message.OptionalError), IeDummyIE.GetValueText(message.OptionalError));
                    IeDummyIE.FormatIE(message.OptionalError, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <remarks>
        /// This Method is needed for support to older versions. It should never be deleted.
        /// </remarks>
        /// <param name="message">The message carrying the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool handled = false;
        
            IdentityMessage identityMessage = message as IdentityMessage;
            if (identityMessage != null) {
                FormatMessage(identityMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
