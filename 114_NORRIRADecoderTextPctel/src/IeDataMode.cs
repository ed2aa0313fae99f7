using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Configuration;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using PC = NORRIRA.Equipment.Frames.PCTEL;
using IdentityRepo = NORRIRA.IdentityRepository;
using DM = NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Pctel;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL" , "2.0 (C#.NET)" )]
    public static class IeDataMode
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.Pctel.IeDataMode ie , FormatData formatData , TextDecoderContext context )
        {
            if(ie.OptionalGSM != null) {
                if( ie.OptionalGSM.gsm == 0 ) {
                    formatData.BeginBitmaskTable(ie.OptionalGSM.gsm, "Data Mode", NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeGsmBitMaskTable.Lookup(0, ie.OptionalGSM.gsm));
                    formatData.EndBitmaskTable();
                }
                else { 
                    formatData.BeginBitmaskTable( ie.OptionalGSM.gsm , "Data Mode" , string.Format("0x{0:X4}", ie.OptionalGSM.gsm) );
                    for( int bitOffset = (int)15 ; bitOffset >= 0 ; bitOffset -- ) {
                        formatData.AddComment( NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeGsmBitMaskTable.Lookup(bitOffset, ie.OptionalGSM.gsm) );
                    }
                    formatData.EndBitmaskTable();
                }
            }
            if(ie.OptionalCDMA != null) {
                if( ie.OptionalCDMA.cdma == 0 ) {
                    formatData.BeginBitmaskTable(ie.OptionalCDMA.cdma, "Data Mode", NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeCdmaBitMaskTable.Lookup(0, ie.OptionalCDMA.cdma));
                    formatData.EndBitmaskTable();
                }
                else { 
                    formatData.BeginBitmaskTable( ie.OptionalCDMA.cdma , "Data Mode" , string.Format("0x{0:X4}", ie.OptionalCDMA.cdma) );
                    for( int bitOffset = (int)15 ; bitOffset >= 0 ; bitOffset -- ) {
                        formatData.AddComment( NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeCdmaBitMaskTable.Lookup(bitOffset, ie.OptionalCDMA.cdma) );
                    }
                    formatData.EndBitmaskTable();
                }
            }
            if(ie.OptionalWCDMA != null) {
                if( ie.OptionalWCDMA.wcdma == 0 ) {
                    formatData.BeginBitmaskTable(ie.OptionalWCDMA.wcdma, "Data Mode", NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeWcdmaBitMaskTable.Lookup(0, ie.OptionalWCDMA.wcdma));
                    formatData.EndBitmaskTable();
                }
                else { 
                    formatData.BeginBitmaskTable( ie.OptionalWCDMA.wcdma , "Data Mode" , string.Format("0x{0:X4}", ie.OptionalWCDMA.wcdma) );
                    for( int bitOffset = (int)15 ; bitOffset >= 0 ; bitOffset -- ) {
                        formatData.AddComment( NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeWcdmaBitMaskTable.Lookup(bitOffset, ie.OptionalWCDMA.wcdma) );
                    }
                    formatData.EndBitmaskTable();
                }
            }
            if(ie.OptionalPROTOCOL_CODE_NOT_SUPPORTED != null) {
                formatData.AddField("Data Mode (Unknown)", string.Format("0x{0:X4}", ie.OptionalPROTOCOL_CODE_NOT_SUPPORTED.notSupportedDataMode));
            }
        }
        public static string GetValueText ( this NORRIRA.Decoder.Messages.Pctel.IeDataMode ie )
        {
            return string.Empty ;
        }
        public static string GetName( this NORRIRA.Decoder.Messages.Pctel.IeDataMode ie )
        {
            return "DataMode";
        }
    }
}
