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
    /// <p>This file contains decoding support for the RtchStatusResponse.</p>
    /// <p>This file is generated from the following specification:</p>
    /// <p>DV-690v2</p>
    /// </summary>
    // Source Information:
    //   Filename: RtchStatusResponse.cs
    //   Generated At: 2/17/2017 1:48:31 AM
    //   ClassName: RtchStatusResponse
    //   FullName: NORRIRA.Decoder.Text.Cdma.RtchStatusResponse
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Status Response")]
    [MessageAttribute((MessageIdentity)24848)]
    public static class RtchStatusResponse {
        
        #region Private Methods

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.RtchStatusResponse message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                // MethodInfo for custom formatting method
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("RtchStatusResponse_ArrayContent", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) {   // check if custom method to format message exists.
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // Format the layer 2 header.
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("QUAL_INFO_TYPE", string.Format("{0} {1}", message.QUAL_INFO_TYPE, Tables.QUAL_INFO_TYPETable.Lookup(message.QUAL_INFO_TYPE)));
                formatData.AddField("QUAL_INFO_LEN", message.QUAL_INFO_LEN);
                if (message.OptionalINCL_QUAL_INFO_TYPE_00000001 != null) {
                    formatData.AddField("BAND_CLASS", message.OptionalINCL_QUAL_INFO_TYPE_00000001.BAND_CLASS);
                    formatData.AddField("RESERVED", message.OptionalINCL_QUAL_INFO_TYPE_00000001.RESERVED);
                }
                if (message.OptionalINCL_QUAL_INFO_TYPE_00000010 != null) {
                    formatData.AddField("BAND_CLASS", message.OptionalINCL_QUAL_INFO_TYPE_00000010.BAND_CLASS);
                    formatData.AddField("OP_MODE", message.OptionalINCL_QUAL_INFO_TYPE_00000010.OP_MODE);
                    formatData.AddField("RESERVED", message.OptionalINCL_QUAL_INFO_TYPE_00000010.RESERVED);
                }
                if (message.Records != null) {
                    // ARRAY PROLOGUE: Records
                    formatData.BeginArray("Records", string.Empty);
                    // Format the array data.
                    string subText = string.Empty;
                    foreach (global::NORRIRA.Decoder.Messages.Cdma.RtchStatusResponse.RecordsElement element in message.Records) {
                        formatData.BeginArrayItem(subText);
                        formatData.AddField("RECORD_TYPE", string.Format("{0} {1}", element.RECORD_TYPE, Tables.RECORD_TYPE_2_7_4Table.Lookup(element.RECORD_TYPE)));
                        formatData.AddField("RECORD_LEN", element.RECORD_LEN);
                        formatData.BeginIE(IeInformationRecords.GetName(element.InformationRecords), IeInformationRecords.GetValueText(element.InformationRecords));
                        IeInformationRecords.FormatIE(element.InformationRecords, formatData, context);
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
            global::NORRIRA.Decoder.Messages.Cdma.RtchStatusResponse theMessage = message as global::NORRIRA.Decoder.Messages.Cdma.RtchStatusResponse;
            if (theMessage != null) {
                FormatMessage(theMessage, formatData, context);
                decodedMessage = true;
            }
            return decodedMessage;
        }
        
        #endregion
    }
}
