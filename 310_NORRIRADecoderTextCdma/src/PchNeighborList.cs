using System.Collections.Generic;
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
    /// Neighbor List
    /// </summary>
       
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]    
    [Message(NORRIRA.IdentityRepository.MessageIdentity.CdmaNeighborList)]
    [DisplayName("Neighbor List")]
    public static class PchNeighborList
    {
        /// <summary>
        /// Calls the more specific FormatMessage when 'message' is of type PchNeighborList.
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

            NORRIRA.Decoder.Messages.Cdma.PchNeighborList concreteMessage = message as NORRIRA.Decoder.Messages.Cdma.PchNeighborList;
         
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchNeighborList message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo layer2BlockBuilderFormatMessage = TextUtility.GetFormatMessageMethod("IeConditionalCdmaLayer2PagingHeader", Assembly.GetExecutingAssembly());
                if (layer2BlockBuilderFormatMessage != null)
                {
                    layer2BlockBuilderFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("PILOT_PN", message.PILOT_PN);
                formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
                formatData.AddField("PILOT_INC", message.PILOT_INC);
                
                if (message.Contents != null)    // Table 
                {
                    string unionCase = string.Empty;
                    formatData.BeginArray("Contents", string.Empty);
                   foreach (NORRIRA.Decoder.Messages.Cdma.PchNeighborList.ContentsElement contents in message.Contents)
                   {
                        formatData.BeginArrayItem(unionCase);
                        formatData.AddField("NGHBR_CONFIG", contents.NGHBR_CONFIG);
                        formatData.AddField("NGHBR_PN", contents.NGHBR_PN);
                
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }

    }
}
