namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketDataProtocolAddress
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketDataProtocolAddress ie, FormatData formatData, TextDecoderContext context)
        {
            {
                System.String fieldString = string.Empty;
                
                if (context.Direction == NORRIRA.DataModel.MessageDirection.Uplink)
                {
                    fieldString = System.String.Format("({0}) {1}", ie.pdpTypeOrganisation, PDPTypeOrganisation_MsToNwTable.Lookup(ie.pdpTypeOrganisation));
                }
                else if (context.Direction == NORRIRA.DataModel.MessageDirection.Downlink)
                {
                    fieldString = System.String.Format("({0}) {1}", ie.pdpTypeOrganisation, PDPTypeOrganisation_NwToMsTable.Lookup(ie.pdpTypeOrganisation));
                }

                formatData.AddField("PDP Type Organisation", fieldString);
            }
      
            {
                System.String fieldString = string.Empty;

                if (ie.pdpTypeOrganisation == 0)
                {
                    fieldString = System.String.Format("({0}) {1}", ie.pdpTypeNumber, PDPTypeNumberETSITable.Lookup(ie.pdpTypeNumber));
                }
                else if (ie.pdpTypeOrganisation == 1)
                {
                    fieldString = System.String.Format("({0}) {1}", ie.pdpTypeNumber, PDPTypeNumberIETFTable.Lookup(ie.pdpTypeNumber));
                }
                else
                {
                    fieldString = System.String.Format("({0})", ie.pdpTypeNumber);
                }

                formatData.AddField("PDP Type Number", fieldString);
            }
      
            if (ie.OptionalEMPTY != null)
            {
                if (ie.OptionalEMPTY.OptionalDynamicIpAddress != null)
                {
                    formatData.BeginIE("No PDP Address Included - Dynamic IP Address", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalEMPTY.OptionalDynamicIpAddress));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalEMPTY.OptionalDynamicIpAddress, formatData, context);
                    formatData.EndIE();
                }
                
                if (ie.OptionalEMPTY.OptionalEmptyAddress != null)
                {
                    formatData.BeginIE("No PDP Address Included", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalEMPTY.OptionalEmptyAddress));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalEMPTY.OptionalEmptyAddress, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalADDRESS != null)
            {
                if (ie.OptionalADDRESS.OptionalIpv4Address != null)
                {
                    NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.FormatIE(ie.OptionalADDRESS.OptionalIpv4Address, formatData, context);
                }
                
                if (ie.OptionalADDRESS.OptionalIpv6Address != null)
                {
                    NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.FormatIE(ie.OptionalADDRESS.OptionalIpv6Address, formatData, context);
                }

                if (ie.OptionalADDRESS.OptionalAddressInformation != null)
                {
                    formatData.BeginIE("Address Information", NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.OptionalADDRESS.OptionalAddressInformation));
                    NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.OptionalADDRESS.OptionalAddressInformation, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketDataProtocolAddress ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IePacketDataProtocolAddress ie)
        {
            return "Packet Data Protocol Address";
        }
    }
}
