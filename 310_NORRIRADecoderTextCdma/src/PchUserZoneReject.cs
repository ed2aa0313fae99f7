using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// User Zone Reject
    /// </summary>
       
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]    
    [Message(NORRIRA.IdentityRepository.MessageIdentity.CdmaUserZoneReject)]
    [DisplayName("User Zone Reject")]
    public static class PchUserZoneReject
    {
        /// <summary>
        /// Calls the more specific FormatMessage when 'message' is of type PchUserZoneReject.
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

            NORRIRA.Decoder.Messages.Cdma.PchUserZoneReject concreteMessage = message as NORRIRA.Decoder.Messages.Cdma.PchUserZoneReject;
         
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchUserZoneReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo layer2BlockBuilderFormatMessage = TextUtility.GetFormatMessageMethod("IeConditionalCdmaLayer2PagingHeader", Assembly.GetExecutingAssembly());
                if (layer2BlockBuilderFormatMessage != null)
                {
                    layer2BlockBuilderFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);
                
                formatData.AddField("REJECT_UZID", message.REJECT_UZID);
                formatData.AddField("REJECT_ACTION_INDI", string.Format("{0} - {1}", message.REJECT_ACTION_INDI, NORRIRA.Decoder.Text.Cdma.Tables.REJECT_ACTION_INDITable.Lookup(message.REJECT_ACTION_INDI)));
                formatData.AddField("UZID_ASSIGN_INCL", message.UZID_ASSIGN_INCL);
                if (message.OptionalINCL_UZID_ASSIGN_INCL != null)
                {
                      formatData.AddField("ASSIGN_UZID", message.OptionalINCL_UZID_ASSIGN_INCL.ASSIGN_UZID);
                }
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
    }
}
