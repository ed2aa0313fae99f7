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
    /// Channel Assignment
    /// </summary>
       
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]    
    [Message(NORRIRA.IdentityRepository.MessageIdentity.CdmaPchChannelAssignment)]
    [DisplayName("Channel Assignment")]
    public static class PchChannelAssignment
    {
        /// <summary>
        /// Calls the more specific FormatMessage when 'message' is of type PchChannelAssignment.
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

            NORRIRA.Decoder.Messages.Cdma.PchChannelAssignment concreteMessage = message as NORRIRA.Decoder.Messages.Cdma.PchChannelAssignment;
         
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchChannelAssignment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo layer2BlockBuilderFormatMessage = TextUtility.GetFormatMessageMethod("IeConditionalCdmaLayer2PagingHeader", Assembly.GetExecutingAssembly());
                if (layer2BlockBuilderFormatMessage != null)
                {
                    layer2BlockBuilderFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
              
                string unionCase = string.Empty;
                if (message.Contents != null)    // Table 
                {
                    formatData.BeginArray("Contents", string.Empty);
                   foreach (NORRIRA.Decoder.Messages.Cdma.PchChannelAssignment.ContentsElement contents in message.Contents)
                   {
                        formatData.BeginArrayItem(unionCase);
                        IeConditionalCdmaLayer2PagingHeader.FormatIE(contents.layer2Block, formatData, context);
                        formatData.AddField("ASSIGN_MODE", string.Format("{0} - {1}", contents.ASSIGN_MODE, NORRIRA.Decoder.Text.Cdma.Tables.ASSIGN_MODETable.Lookup(contents.ASSIGN_MODE)));
                        formatData.AddField("ADD_RECORD_LEN", contents.ADD_RECORD_LEN);
                        
                        if (contents.OptionalINCL_TrafficChannelAssignment != null)
                        {
                        formatData.BeginIE(IeTrafficChannelAssignment.GetName(contents.OptionalINCL_TrafficChannelAssignment.trafficChannel), IeTrafficChannelAssignment.GetValueText(contents.OptionalINCL_TrafficChannelAssignment.trafficChannel));
                            IeTrafficChannelAssignment.FormatIE(contents.OptionalINCL_TrafficChannelAssignment.trafficChannel, formatData, context);
                        formatData.EndIE();
                        }
                        
                        if (contents.OptionalINCL_PagingChannelAssignment != null)
                        {
                        formatData.BeginIE(IePagingChannelAssignment.GetName(contents.OptionalINCL_PagingChannelAssignment.pagingChannel), IePagingChannelAssignment.GetValueText(contents.OptionalINCL_PagingChannelAssignment.pagingChannel));
                            IePagingChannelAssignment.FormatIE(contents.OptionalINCL_PagingChannelAssignment.pagingChannel, formatData, context);
                        formatData.EndIE();
                        }
                        
                        if (contents.OptionalINCL_AcquireAnalogSystem != null)
                        {
                        formatData.BeginIE(IeAcquireAnalogSystem.GetName(contents.OptionalINCL_AcquireAnalogSystem.acquireAnalog), IeAcquireAnalogSystem.GetValueText(contents.OptionalINCL_AcquireAnalogSystem.acquireAnalog));
                            IeAcquireAnalogSystem.FormatIE(contents.OptionalINCL_AcquireAnalogSystem.acquireAnalog, formatData, context);
                        formatData.EndIE();
                        }
                        
                        if (contents.OptionalINCL_AnalogVoiceChannelAssignment != null)
                        {
                        formatData.BeginIE(IeAnalogVoiceChannelAssignment.GetName(contents.OptionalINCL_AnalogVoiceChannelAssignment.analogVoiceChannel), IeAnalogVoiceChannelAssignment.GetValueText(contents.OptionalINCL_AnalogVoiceChannelAssignment.analogVoiceChannel));
                            IeAnalogVoiceChannelAssignment.FormatIE(contents.OptionalINCL_AnalogVoiceChannelAssignment.analogVoiceChannel, formatData, context);
                        formatData.EndIE();
                        }
                        
                        if (contents.OptionalINCL_ExtendedTrafficChannelAssignment != null)
                        {
                        formatData.BeginIE(IeExtendedTrafficChannelAssignment.GetName(contents.OptionalINCL_ExtendedTrafficChannelAssignment.extendedTrafficChannel), IeExtendedTrafficChannelAssignment.GetValueText(contents.OptionalINCL_ExtendedTrafficChannelAssignment.extendedTrafficChannel));
                            IeExtendedTrafficChannelAssignment.FormatIE(contents.OptionalINCL_ExtendedTrafficChannelAssignment.extendedTrafficChannel, formatData, context);
                        formatData.EndIE();
                        }
                        
                        if (contents.OptionalINCL_ExtendedPagingChannelAssignment != null)
                        {
                        formatData.BeginIE(IeExtendedPagingChannelAssignment.GetName(contents.OptionalINCL_ExtendedPagingChannelAssignment.extendedPagingChannel), IeExtendedPagingChannelAssignment.GetValueText(contents.OptionalINCL_ExtendedPagingChannelAssignment.extendedPagingChannel));
                            IeExtendedPagingChannelAssignment.FormatIE(contents.OptionalINCL_ExtendedPagingChannelAssignment.extendedPagingChannel, formatData, context);
                        formatData.EndIE();
                        }
                
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
    }
}
