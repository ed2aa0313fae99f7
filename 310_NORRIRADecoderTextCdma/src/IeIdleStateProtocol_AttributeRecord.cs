using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "IdleStateProtocol_AttributeRecord".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeIdleStateProtocol_AttributeRecord
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "IdleStateProtocol_AttributeRecord".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeIdleStateProtocol_AttributeRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("AttributeID", ie.AttributeID);
            int? attributeID_0x80 = ie.OptionalValueID != null ? (int?)ie.OptionalValueID.Value : default(int?);
            if (attributeID_0x80 != null)
            {
                formatData.AddField("ValueID", ie.OptionalValueID);
            }
            if (ie.OptionalAttributeID_0x00 != null)
            {
                formatData.AddField("ValueID", ie.OptionalAttributeID_0x00.ValueID);
                formatData.AddField("PreferredControlChannelCycleEnabled", ie.OptionalAttributeID_0x00.PreferredControlChannelCycleEnabled);
                if (ie.OptionalAttributeID_0x00.OptionalINCL_PreferredControlChannelCycleEnabled != null)
                {
                    formatData.AddField("PreferredControlChannelCycle", ie.OptionalAttributeID_0x00.OptionalINCL_PreferredControlChannelCycleEnabled.PreferredControlChannelCycle);
                }
                if (ie.OptionalAttributeID_0x00.OptionalPreferredControlChannelCycleEnabled_else != null)
                {
                    formatData.AddField("Reserved", ie.OptionalAttributeID_0x00.OptionalPreferredControlChannelCycleEnabled_else.Reserved);
                }
            }
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeIdleStateProtocol_AttributeRecord ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeIdleStateProtocol_AttributeRecord ie)
        {
            return "IdleStateProtocol_AttributeRecord";
        }
        #endregion
    }
    
    #endregion
}
