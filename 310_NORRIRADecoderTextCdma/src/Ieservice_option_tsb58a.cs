using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class Ieservice_option_tsb58a
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.Ieservice_option_tsb58a ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PrioI",ie.PrioI);
            formatData.AddField("Rev",ie.Rev);
            formatData.AddField("BaseOption",String.Format("0x{0:X}  ({1})",ie.BaseOption,BaseOptionTable.Lookup(ie.BaseOption)));
            if(ie.OptionalINCL_properity_service_option != null)
            {
                string PropOption = string.Empty;
                if(ie.OptionalINCL_properity_service_option.PropOption >= 32768 && ie.OptionalINCL_properity_service_option.PropOption <= 32771)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32772 && ie.OptionalINCL_properity_service_option.PropOption <= 32775)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32776 && ie.OptionalINCL_properity_service_option.PropOption <= 32779)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32780 && ie.OptionalINCL_properity_service_option.PropOption <= 32783)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32784 && ie.OptionalINCL_properity_service_option.PropOption <= 32787)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32788 && ie.OptionalINCL_properity_service_option.PropOption <= 32791)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32792 && ie.OptionalINCL_properity_service_option.PropOption <= 32795)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32796 && ie.OptionalINCL_properity_service_option.PropOption <= 32799)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32800 && ie.OptionalINCL_properity_service_option.PropOption <= 32803)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32804 && ie.OptionalINCL_properity_service_option.PropOption <= 32807)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32808 && ie.OptionalINCL_properity_service_option.PropOption <= 32811)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32812 && ie.OptionalINCL_properity_service_option.PropOption <= 32815)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32816 && ie.OptionalINCL_properity_service_option.PropOption <= 32819)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32820 && ie.OptionalINCL_properity_service_option.PropOption <= 32823)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32824 && ie.OptionalINCL_properity_service_option.PropOption <= 32827)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32828 && ie.OptionalINCL_properity_service_option.PropOption <= 32831)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32832 && ie.OptionalINCL_properity_service_option.PropOption <= 32835)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32836 && ie.OptionalINCL_properity_service_option.PropOption <= 32839)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32840 && ie.OptionalINCL_properity_service_option.PropOption <= 32843)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32844 && ie.OptionalINCL_properity_service_option.PropOption <= 32847)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32848 && ie.OptionalINCL_properity_service_option.PropOption <= 32851)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32852 && ie.OptionalINCL_properity_service_option.PropOption <= 32855)
                {
                    PropOption = String.Format("0x{0:X}",ie.OptionalINCL_properity_service_option.PropOption);
                }
                else if(ie.OptionalINCL_properity_service_option.PropOption >= 32856 && ie.OptionalINCL_properity_service_option.PropOption <= 65535)
                {
                    PropOption = String.Format("0x{0:X} (Reserved)",ie.OptionalINCL_properity_service_option.PropOption);
                }
                formatData.AddField("PropOption",PropOption);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.Ieservice_option_tsb58a ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.Ieservice_option_tsb58a ie)
        {
            return "service_option_tsb58a";
        }
    }
}
