/*
 * Renders a MAC configuration subpacket: the configuration type as its raw value plus table text,
 * then the configuration bitmask as a bitmask table. How that table is laid out depends on whether
 * any bit of the mask is set.
 */
namespace NORRIRA.Decoder.Text.Qualcomm {
    
    
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_MacConfigurationType {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacConfigurationType ie, FormatData formatData, TextDecoderContext context) {
            {
                var configurationType = String.Format("{0} ({1})", ie.ConfigurationType, CONFIG_TYPETable.Lookup(ie.ConfigurationType));
                formatData.AddField("Configuration type", configurationType);
            }
            // A nonzero mask gets one comment per bit, from bit 7 down to bit 0, highest bit
            // first; for example, a mask of 5 still gives eight comments, one
            // CONFIG_BITMASKBitMaskTable.Lookup for each bit.
            if ((ie.ConfigurationBitmask != 0)) {
                {
                    formatData.BeginBitmaskTable(ie.ConfigurationBitmask, "Configuration bitmask", String.Empty);
                    for (Int32 bit = 7; (bit >= 0); bit = (bit - 1)) {
                        formatData.AddComment(CONFIG_BITMASKBitMaskTable.Lookup(bit, ie.ConfigurationBitmask));
                    }
                    formatData.EndBitmaskTable();
                }
            }
            else {
                {
                    // A zero mask gets no per-bit comments; instead, the lookup for bit 0 with the
                    // zero mask becomes the table's value text.
                    formatData.BeginBitmaskTable(ie.ConfigurationBitmask, "Configuration bitmask", CONFIG_BITMASKBitMaskTable.Lookup(0, ie.ConfigurationBitmask));
                    formatData.EndBitmaskTable();
                }
            }
            return;
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacConfigurationType ie) {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacConfigurationType ie) {
            return "MAC Configuration";
        }
    }
}
