using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBackupBearerCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBackupBearerCapability ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ext_o3", ie.ext_o3);
            formatData.AddField("Coding Standard", string.Format("({0}) {1}", ie.CodingStandard, BC_CodingStandardTable.Lookup(ie.CodingStandard)));
            formatData.AddField("Transfer Mode", string.Format("({0}) {1}", ie.TransferMode, BC_TransferModeTable.Lookup(ie.TransferMode)));
            formatData.AddField("Information Transfer Capability", string.Format("({0}) {1}", ie.InformationTransferCapability, BC_InformationTransferCapabilityTable.Lookup(ie.InformationTransferCapability)));
            if (ie.OptionalOctet4 != null)
            {
                formatData.AddField("ext_o4", ie.OptionalOctet4.ext_o4);
                formatData.AddField("Structure", string.Format("({0}) {1}", ie.OptionalOctet4.Structure, BC_StructureTable.Lookup(ie.OptionalOctet4.Structure)));
                formatData.AddField("Duplex Mode", string.Format("({0}) {1}", ie.OptionalOctet4.DuplexMode, BC_DuplexModeTable.Lookup(ie.OptionalOctet4.DuplexMode)));
                formatData.AddField("Configuration", string.Format("({0}) {1}", ie.OptionalOctet4.Configuration, BC_ConfigurationTable.Lookup(ie.OptionalOctet4.Configuration)));
                formatData.AddField("NIRR (Negotiation of Intermediate Rate Requested)", string.Format("({0}) {1}", ie.OptionalOctet4.NIRR, BC_NIRRTable.Lookup(ie.OptionalOctet4.NIRR)));
                formatData.AddField("Establishment", string.Format("({0}) {1}", ie.OptionalOctet4.Establishment, BC_EstablishmentTable.Lookup(ie.OptionalOctet4.Establishment)));
                if (ie.OptionalOctet4.OptionalOctet5 != null)
                {
                    formatData.AddField("Access Identity", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.AccessIdentity, BC_AccessIdentityTable.Lookup(ie.OptionalOctet4.OptionalOctet5.AccessIdentity)));
                    formatData.AddField("Rate Adaption", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.RateAdaption, BC_RateAdaptionTable.Lookup(ie.OptionalOctet4.OptionalOctet5.RateAdaption)));
                    formatData.AddField("Signalling Access Protocol", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.SignallingAccessProtocol, BC_SignallingAccessProtocolTable.Lookup(ie.OptionalOctet4.OptionalOctet5.SignallingAccessProtocol)));
                    if (ie.OptionalOctet4.OptionalOctet5.OptionalOctet5a != null)
                    {
                        formatData.AddField("Other ITC", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet5a.OtherITC, BC_OtherITCTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet5a.OtherITC)));
                        formatData.AddField("Other Rate Adaption", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet5a.OtherRateAdaption, BC_OtherRateAdaptionTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet5a.OtherRateAdaption)));
                    }
                    if (ie.OptionalOctet4.OptionalOctet5.OptionalOctet6 != null)
                    {
                        formatData.AddField("Layer 1 Identity", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.Layer1Identity, BC_Layer1IdentityTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.Layer1Identity)));
                        formatData.AddField("User Information Layer 1 Protocol", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.UserInformationLayer1Protocol, BC_UserInformationLayer1ProtocolTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.UserInformationLayer1Protocol)));
                        formatData.AddField("Synchronous/Asynchronous", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.Synchronous_Asynchronous, BC_Synchronous_AsynchronousTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.Synchronous_Asynchronous)));
                        if (ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a != null)
                        {
                            formatData.AddField("Number of Stop Bits", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.NumberOfStopBits, BC_NumberOfStopBitsTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.NumberOfStopBits)));
                            formatData.AddField("Negotiation", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.Negotiation, BC_NegotiationTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.Negotiation)));
                            formatData.AddField("Number of data bits excluding parity bit if present", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.NumberOfDataBitsExcludingParityBitIfPresent, BC_NumberOfDataBitsExcludingParityBitIfPresentTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.NumberOfDataBitsExcludingParityBitIfPresent)));
                            formatData.AddField("User Rate (in GSM only)", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.UserRate, BC_UserRateTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.UserRate)));
                            if (ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b != null)
                            {
                                formatData.AddField("V.110/X.30 rate adaptation Intermediate rate (In GSM only)", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.IntermediateRate, BC_IntermediateRateTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.IntermediateRate)));
                                formatData.AddField("Network independent clock (NIC) on transmission (Tx) (In GSM only)", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnTransmission, BC_NetworkIndependentClockOnTransmissionTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnTransmission)));
                                formatData.AddField("Network independent clock (NIC) on reception (Rx) (In GSM only)", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnReception, BC_NetworkIndependentClockOnReceptionTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnReception)));
                                formatData.AddField("Parity Information", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.ParityInformation, BC_ParityInformationTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.ParityInformation)));
                                if (ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c != null)
                                {
                                    formatData.AddField("Connection Element", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ConnectionElement, BC_ConnectionElementTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ConnectionElement)));
                                    formatData.AddField("Modem Type", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ModemType, BC_ModemTypeTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ModemType)));
                                    if (ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d != null)
                                    {
                                        formatData.AddField("Other Modem Type", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OtherModemType, BC_OtherModemTypeTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OtherModemType)));
                                        formatData.AddField("Fixed Network User Rate", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.FixedNetworkUserRate, BC_FixedNetworkUserRateTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.FixedNetworkUserRate)));
                                        if ((ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e != null) && (ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f != null))
                                        {
                                            formatData.AddField("User Initiated Modification Indication (UIMI)", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.UserInitiatedModificationIndication, BC_UserInitiatedModificationIndicationTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.UserInitiatedModificationIndication)));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (ie.OptionalOctet4.OptionalOctet5.OptionalOctet7 != null)
                    {
                        formatData.AddField("Layer 2 Identity", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet7.Layer2Identity, BC_Layer2IdentityTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet7.Layer2Identity)));
                        formatData.AddField("User Information Layer 2 Protocol", string.Format("({0}) {1}", ie.OptionalOctet4.OptionalOctet5.OptionalOctet7.UserInformationLayer2Protocol, BC_UserInformationLayer2ProtocolTable.Lookup(ie.OptionalOctet4.OptionalOctet5.OptionalOctet7.UserInformationLayer2Protocol)));
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBackupBearerCapability ie)
        {
            string valueText = string.Empty;
            
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBackupBearerCapability ie)
        {
            string ieName = "Backup Bearer Capability";
            
            return ieName;
        }
    }
}
