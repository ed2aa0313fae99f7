namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTftFilterItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTftFilterItem ie, FormatData formatData, TextDecoderContext context)
        {
            // Packet Filter Identifier
            {
                formatData.AddField("Packet Filter Identifier", ie.PacketFilterIdentifier);
            }
      
            // Packet Filter Evaluation Precedence
            {
                formatData.AddField("Packet Filter Evaluation Precedence", ie.PacketFilterEvaluationPrecedence);
            }
      
            // Packet Filter Components
            if (ie.PacketFilterComponents != null)
            {
                System.String arrayLabel = string.Empty;
                
                formatData.BeginArray("Packet Filter Components", arrayLabel);
      
                foreach (NORRIRA.Decoder.Messages.L3.IeTftFilterItem.PacketFilterComponentsElement item in ie.PacketFilterComponents)
                {
                    formatData.BeginArrayItem(arrayLabel);
      
                    // Component Type
                    {
                        formatData.AddField("Component Type", System.String.Format("({0}) {1}", item.type, PacketFilterComponentTypeTable.Lookup(item.type)));
                    }
      
                    // Address and Mask

                    if (item.OptionalIPV4 != null)
                    {
                        IeIPV4Address.FormatIE(item.OptionalIPV4.ipv4Address, formatData, context);
                        IeIPV4AddressMask.FormatIE(item.OptionalIPV4.ipv4AddressMask, formatData, context);
                    }

                    if (item.OptionalIPV6 != null)
                    {
                        IeIPV6Address.FormatIE(item.OptionalIPV6.ipv6Address, formatData, context);
                        IeIPV6AddressMask.FormatIE(item.OptionalIPV6.ipv6AddressMask, formatData, context);
                    }
      
                    // Protocol Id or Next Header
                    if (item.OptionalPI != null)
                    {
                        formatData.AddField("Protocol Identifier/Next Header", item.OptionalPI.pidValue);
                    }
      
                    // Single Local Port
                    if (item.OptionalSDP != null)
                    {
                        formatData.AddField("Port Number", item.OptionalSDP.portNumber);
                    }
      
                    // Local Port Range
                    if (item.OptionalDPR != null)
                    {
                        formatData.AddField("Port Range Low Limit", item.OptionalDPR.portRangeLowLimit);
                        formatData.AddField("Port Range High Limit", item.OptionalDPR.portRangeHighLimit);
                    }
      
                    // Single Remote Port
                    if (item.OptionalSSP != null)
                    {
                        formatData.AddField("Port Number", item.OptionalSSP.portNumber);
                    }
      
                    // Remote Port Range
                    if (item.OptionalSPR != null)
                    {
                        formatData.AddField("Port Range Low Limit", item.OptionalSPR.portRangeLowLimit);
                        formatData.AddField("Port Range High Limit", item.OptionalSPR.portRangeHighLimit);
                    }
      
                    // Security Parameter Index
                    if (item.OptionalSPI != null)
                    {
                        formatData.AddField("IPSec Security Parameter Index", 
                                            System.String.Format("{0} (Hex 0x{1:X8})", 
                                            item.OptionalSPI.IPSec_SecurityParameterIndex,
                                            item.OptionalSPI.IPSec_SecurityParameterIndex));
                    }
      
                    // Type of Service/Traffic Class
                    if (item.OptionalTOS != null)
                    {
                        formatData.AddField("Type of Service/Traffic Class",
                                            System.String.Format("{0} (Hex 0x{1:X2})",
                                            item.OptionalTOS.typeOfService_TrafficClass,
                                            item.OptionalTOS.typeOfService_TrafficClass));
      
                        formatData.AddField("Type of Service/Traffic Class Mask",
                                            System.String.Format("{0} (Hex 0x{1:X2})",
                                            item.OptionalTOS.typeOfService_TrafficClassMask,
                                            item.OptionalTOS.typeOfService_TrafficClassMask));
                    }
      
                    // Flow Label
                    if (item.OptionalFL != null)
                    {
                        formatData.AddField("IPv6 Flow Label",
                                            System.String.Format("{0} (Hex 0x{1:X5})",
                                            item.OptionalFL.ipv6_FlowLabel,
                                            item.OptionalFL.ipv6_FlowLabel));
                    }
      
                    formatData.EndArrayItem();
                }
      
                formatData.EndArray();
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTftFilterItem ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeTftFilterItem ie)
        {
            return "TftFilterItem";
        }
    }
}
