using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Universal Page Middle Segment
    /// </summary>
       
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]    
    [Message(NORRIRA.IdentityRepository.MessageIdentity.GsmCdmaLayer3CdmaUniversalPageMiddleSegment)]
    [DisplayName("Universal Page Middle Segment")]
    public static class PchUniversalPageMiddleSegment
    {
        /// <summary>
        /// Calls the more specific FormatMessage when 'message' is of type PchUniversalPageMiddleSegment.
        /// </summary>
        /// <param name="message">Decoded message as opaque NORRIRA.DataModel.Message object</param>
        /// <param name="formatData">The output formating context</param>
        /// <param name="context">Reserved for internal use.  Pass null value.</param>
        /// <returns>
        /// Returns true when the message has been recognized.
        /// Returns false when the messages do not apply.
        /// </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            NORRIRA.Decoder.Messages.Cdma.PchUniversalPageMiddleSegment concreteMessage = message as NORRIRA.Decoder.Messages.Cdma.PchUniversalPageMiddleSegment;
         
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Format the message (user data and message specific data) as text data items. 
        /// </summary>
        /// <param name="message">Decoded message</param>
        /// <param name="formatData">The output formating context</param>
        /// <param name="context">Reserved for internal use.  Pass null value.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchUniversalPageMiddleSegment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo layer2BlockBuilderFormatMessage = TextUtility.GetFormatMessageMethod("IeConditionalCdmaLayer2PagingHeader", Assembly.GetExecutingAssembly());
                if (layer2BlockBuilderFormatMessage != null)
                {
                    layer2BlockBuilderFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
               
                formatData.BeginIE(IeUPM_CommonFields.GetName(message.UPM_CommonFields), IeUPM_CommonFields.GetValueText(message.UPM_CommonFields));
                IeUPM_CommonFields.FormatIE(message.UPM_CommonFields, formatData, context);
                formatData.AddField("UPM_SEGMENT_SEQ", message.UPM_SEGMENT_SEQ);
                formatData.EndIE();
                
                formatData.BeginIE(IeInterleavedAddressFields.GetName(message.InterleavedAddressFields), IeInterleavedAddressFields.GetValueText(message.InterleavedAddressFields));
                IeInterleavedAddressFields.FormatIE(message.InterleavedAddressFields, formatData, context);
                formatData.EndIE();
                
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }

    }
}
