/*
 * Writes a decoded service configuration message in a fixed order. It covers the service option,
 * frame sizes and traffic types with their table names, and the forward and reverse radio
 * configurations as nested IEs. It also covers the mux options, the forward and reverse rate
 * bitmasks, the supplemental channel counts, and an array of supplemental channel info entries.
 * The public FormatMessage filters by runtime type; the private overload decodes and runs the
 * optional reflection-found formatter before writing. Each Begin call on FormatData (IE, bitmask
 * table, array, array item) is closed by its matching End within the same branch, which keeps the
 * nesting balanced.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    [global::System.ComponentModel.DisplayNameAttribute("Service Configuration")]
    
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommServiceConfiguration)]
    
    public static class QualcommServiceConfiguration
    {
        
        
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommServiceConfiguration message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Nothing is written when decoding fails.
            if ( message.TryDecodeMessage() == true )
            {
                // When the "QualcommServiceConfigurationLI" method exists, it runs first with the
                // same three arguments. A null lookup result skips it.
                System.Reflection.MethodInfo methodInfo = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("QualcommServiceConfigurationLI", global::System.Reflection.Assembly.GetExecutingAssembly());
                if ( methodInfo != null )
                {
                    methodInfo.Invoke(
                    null, 
                    new object[] {
                    message, 
                    formatData, 
                    context});
                }
                formatData.AddField( "SERVICE_OPTION", string.Format( "{0} ({1})", message.SERVICE_OPTION, ServiceOptionNumberTable.Lookup( message.SERVICE_OPTION ) ) );
                // Each radio configuration is wrapped in BeginIE and EndIE so its formatter's
                // output nests under its name and value text.
                formatData.BeginIE( IeForwardChannelRadioConfiguration.GetName(message.FOR_CH_RC), IeForwardChannelRadioConfiguration.GetValueText(message.FOR_CH_RC) );
                IeForwardChannelRadioConfiguration.FormatIE(message.FOR_CH_RC, formatData, context);
                formatData.EndIE();
                formatData.BeginIE( IeReverseChannelRadioConfiguration.GetName(message.REV_CH_RC), IeReverseChannelRadioConfiguration.GetValueText(message.REV_CH_RC) );
                IeReverseChannelRadioConfiguration.FormatIE(message.REV_CH_RC, formatData, context);
                formatData.EndIE();
                // Both frame-size fields share FrameSizeTable, and both traffic fields below share
                // TrafficChannelTable.
                formatData.AddField( "FCH_FRAME_SIZE", string.Format( "{0} ({1})", message.FCH_FRAME_SIZE, FrameSizeTable.Lookup( message.FCH_FRAME_SIZE ) ) );
                formatData.AddField( "DCCH_FRAME_SIZE", string.Format( "{0} ({1})", message.DCCH_FRAME_SIZE, FrameSizeTable.Lookup( message.DCCH_FRAME_SIZE ) ) );
                formatData.AddField( "FOR_TRAFFIC", string.Format( "{0} ({1})", message.FOR_TRAFFIC, TrafficChannelTable.Lookup( message.FOR_TRAFFIC ) ) );
                formatData.AddField( "REV_TRAFFIC", string.Format( "{0} ({1})", message.REV_TRAFFIC, TrafficChannelTable.Lookup( message.REV_TRAFFIC ) ) );
                formatData.AddField( "FOR_MUX_OPTION", message.FOR_MUX_OPTION );
                formatData.AddField( "REV_MUX_OPTION", message.REV_MUX_OPTION );
                // A non-zero FOR_RATE is expanded into one comment line per bit, with
                // FOR_REV_RATEBitMaskTable supplying the text for each bit. For example, 5 (binary
                // 0101) produces four lookups against the value 5, for bits 3, 2, 1 and 0 in that
                // order.
                if ( message.FOR_RATE != 0 )
                {
                    formatData.BeginBitmaskTable( message.FOR_RATE, "FOR_RATE", string.Empty );
                    // Only bits 3 down to 0 are looked up, so any higher set bit gets no comment
                    // line.
                    for ( int bitNumber = 3; bitNumber >= 0; bitNumber-- )
                    {
                        formatData.AddComment( NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.FOR_REV_RATEBitMaskTable.Lookup( bitNumber, message.FOR_RATE ) );
                    }
                    formatData.EndBitmaskTable();
                }
                else
                {
                    // A zero value has no set bits to list, so the bit-0 lookup of zero becomes
                    // the table's heading text instead of a comment line.
                    formatData.BeginBitmaskTable( message.FOR_RATE, "FOR_RATE", BitMaskTables.FOR_REV_RATEBitMaskTable.Lookup(0, message.FOR_RATE) );
                    formatData.EndBitmaskTable();
                }
                if ( message.REV_RATE != 0 )
                {
                    // REV_RATE follows the same two branches and the same table as FOR_RATE. The
                    // extra brace block only scopes the loop.
                    formatData.BeginBitmaskTable( message.REV_RATE, "REV_RATE", string.Empty );
                    {
                        for ( int bitNumber = 3; bitNumber >= 0; bitNumber-- )
                        {
                            formatData.AddComment( NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.FOR_REV_RATEBitMaskTable.Lookup( bitNumber, message.REV_RATE ) );
                        }
                    }
                    formatData.EndBitmaskTable();
                }
                else
                {
                    formatData.BeginBitmaskTable( message.REV_RATE, "REV_RATE", BitMaskTables.FOR_REV_RATEBitMaskTable.Lookup(0, message.REV_RATE) );
                    formatData.EndBitmaskTable();
                }
                // The supplemental channel counts are printed as decoded, while the number of
                // array items below comes from SchInfoArray itself.
                formatData.AddField( "NUM_FOR_SCH", message.NUM_FOR_SCH );
                formatData.AddField( "NUM_REV_SCH", message.NUM_REV_SCH );
                // The same empty key is used for every array item, so entries are distinguished
                // only by order.
                string key = string.Empty;
                // A null SchInfoArray writes no array at all. Each entry is written by
                // IeSchInfoEx.FormatIE directly inside its array item, with no BeginIE wrapper, so
                // its fields sit straight under the item.
                if ( message.SchInfoArray != null )
                {
                    formatData.BeginArray("SchInfoExArray", string.Empty);
                    foreach ( global::NORRIRA.Decoder.Messages.Qualcomm.IeSchInfoEx schInfoExArray in message.SchInfoArray )
                    {
                        formatData.BeginArrayItem( key );
                        IeSchInfoEx.FormatIE(schInfoExArray, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Returns false for a null or non-matching message. Otherwise returns true after the
        /// private overload runs, even when decoding there fails and nothing is written.
        /// </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatSucceeded = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommServiceConfiguration messageSpecialized = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommServiceConfiguration;
            if ( messageSpecialized != null )
            {
                FormatMessage(messageSpecialized, formatData, context);
                formatSucceeded = true;
            }
            return formatSucceeded;
        }
    }
}
