using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 219

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary />
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeBearerCapability
  {
    /// <summary />
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBearerCapability ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      // IE ie.bearerCapabilityOctet3_3a_3b
      IeBearerCapabilityOctet3_3a_3b.FormatIE(ie.bearerCapabilityOctet3_3a_3b, formatData, context);

      if (ie.OptionalOctet4 != null)
      {
        //Field Compression
        String extensionString = String.Empty;
        if (context.Direction == MessageDirection.Uplink)
        {
          extensionString = string.Format("({0}) {1}", ie.OptionalOctet4.Compression, BC_Compression_MsToNwTable.Lookup(ie.OptionalOctet4.Compression));
        }
        else if (context.Direction == MessageDirection.Downlink)
        {
          extensionString = string.Format("({0}) {1}", ie.OptionalOctet4.Compression, BC_Compression_NwToMsTable.Lookup(ie.OptionalOctet4.Compression));
        }
        formatData.AddField(@"Compression", extensionString);

        //Field Structure
        formatData.AddField(@"Structure", string.Format("({0}) {1}", ie.OptionalOctet4.Structure, BC_StructureTable.Lookup(ie.OptionalOctet4.Structure)));

        //Field DuplexMode
        formatData.AddField(@"Duplex Mode", string.Format("({0}) {1}", ie.OptionalOctet4.DuplexMode, BC_DuplexModeTable.Lookup(ie.OptionalOctet4.DuplexMode)));

        //Field Configuration
        formatData.AddField(@"Configuration", string.Format("({0}) {1}", ie.OptionalOctet4.Configuration, BC_ConfigurationTable.Lookup(ie.OptionalOctet4.Configuration)));

        //Field NIRR
        formatData.AddField(@"NIRR (Negotiation of Intermediate Rate Requested)", string.Format("({0}) {1}", ie.OptionalOctet4.NIRR, BC_NIRRTable.Lookup(ie.OptionalOctet4.NIRR)));

        //Field Establishment
        formatData.AddField(@"Establishment", string.Format("({0}) {1}", ie.OptionalOctet4.Establishment, BC_EstablishmentTable.Lookup(ie.OptionalOctet4.Establishment)));
      }

      if (ie.OptionalOctet5 != null)
      {
        //Field AccessIdentity
        formatData.AddField(@"Access Identity", string.Format("({0}) {1}", ie.OptionalOctet5.AccessIdentity, BC_AccessIdentityTable.Lookup(ie.OptionalOctet5.AccessIdentity)));

        //Field RateAdaption
        formatData.AddField(@"Rate Adaption", string.Format("({0}) {1}", ie.OptionalOctet5.RateAdaption, BC_RateAdaptionTable.Lookup(ie.OptionalOctet5.RateAdaption)));

        //Field SignallingAccessProtocol
        formatData.AddField(@"Signalling Access Protocol", string.Format("({0}) {1}", ie.OptionalOctet5.SignallingAccessProtocol, BC_SignallingAccessProtocolTable.Lookup(ie.OptionalOctet5.SignallingAccessProtocol)));

        if (ie.OptionalOctet5.OptionalOctet5a != null)
        {
          //Field OtherITC
          formatData.AddField(@"Other ITC", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OtherITC, BC_OtherITCTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OtherITC)));

          //Field OtherRateAdaption
          formatData.AddField(@"Other Rate Adaption", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OtherRateAdaption, BC_OtherRateAdaptionTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OtherRateAdaption)));

          if (ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b != null)
          {
            //Field RateAdaptionHeader_NoHeader
            formatData.AddField(@"Rate Adaption Header/No Header", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.RateAdaptionHeader_NoHeader, BC_RateAdaptionHeader_NoHeaderTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.RateAdaptionHeader_NoHeader)));
            
            //Field MultipleFrameEstablishmentSupportInDataLink
            formatData.AddField(@"Multiple Frame Establishment Support in Data Link", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.MultipleFrameEstablishmentSupportInDataLink, BC_MultipleFrameEstablishmentSupportInDataLinkTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.MultipleFrameEstablishmentSupportInDataLink)));

            //Field ModeOfOperation
            formatData.AddField(@"Mode of Operation", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.ModeOfOperation, BC_ModeOfOperationTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.ModeOfOperation)));

            //Field LogicalLinkIdentifierNegotiation
            formatData.AddField(@"Logical Link Identifier Negotiation", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.LogicalLinkIdentifierNegotiation, BC_LogicalLinkIdentifierNegotiationTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.LogicalLinkIdentifierNegotiation)));
            
            //Field Assignor_Assignee
            formatData.AddField(@"Assignor/Assignee", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.Assignor_Assignee, BC_Assignor_AssigneeTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.Assignor_Assignee)));

            //Field InBand_OutOfBandNegotiation
            formatData.AddField(@"In Band/Out of Band Negotiation ", string.Format("({0}) {1}", ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.InBand_OutOfBandNegotiation, BC_InBand_OutOfBandNegotiationTable.Lookup(ie.OptionalOctet5.OptionalOctet5a.OptionalOctet5b.InBand_OutOfBandNegotiation)));
          }
        }
      }

      if (ie.OptionalOctet6 != null)
      {
        //Field Layer1Identity
        formatData.AddField(@"Layer 1 Identity", string.Format("({0}) {1}", ie.OptionalOctet6.Layer1Identity, BC_Layer1IdentityTable.Lookup(ie.OptionalOctet6.Layer1Identity)));

        //Field UserInformationLayer1Protocol
        formatData.AddField(@"User Information Layer 1 Protocol", string.Format("({0}) {1}", ie.OptionalOctet6.UserInformationLayer1Protocol, BC_UserInformationLayer1ProtocolTable.Lookup(ie.OptionalOctet6.UserInformationLayer1Protocol)));

        //Field Synchronous_Asynchronous
        formatData.AddField(@"Synchronous/Asynchronous", string.Format("({0}) {1}", ie.OptionalOctet6.Synchronous_Asynchronous, BC_Synchronous_AsynchronousTable.Lookup(ie.OptionalOctet6.Synchronous_Asynchronous)));

        if (ie.OptionalOctet6.OptionalOctet6a != null)
        {
          //Field NumberOfStopBits
          formatData.AddField(@"Number of Stop Bits", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.NumberOfStopBits, BC_NumberOfStopBitsTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.NumberOfStopBits)));

          //Field Negotiation
          formatData.AddField(@"Negotiation", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.Negotiation, BC_NegotiationTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.Negotiation)));
          
          //Field NumberOfDataBitsExcludingParityBitIfPresent
          formatData.AddField(@"Number of data bits excluding parity bit if present", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.NumberOfDataBitsExcludingParityBitIfPresent, BC_NumberOfDataBitsExcludingParityBitIfPresentTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.NumberOfDataBitsExcludingParityBitIfPresent)));

          //Field UserRate
          formatData.AddField(@"User Rate (in GSM only)", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.UserRate, BC_UserRateTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.UserRate)));

          if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b != null)
          {
            //Field IntermediateRate
            formatData.AddField(@"V.110/X.30 rate adaptation Intermediate rate (In GSM only)", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.IntermediateRate, BC_IntermediateRateTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.IntermediateRate)));

            //Field NetworkIndependentClockOnTransmission
            formatData.AddField(@"Network independent clock (NIC) on transmission (Tx) (In GSM only)", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnTransmission, BC_NetworkIndependentClockOnTransmissionTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnTransmission)));

            //Field NetworkIndependentClockOnReception
            formatData.AddField(@"Network independent clock (NIC) on reception (Rx) (In GSM only)", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnReception, BC_NetworkIndependentClockOnReceptionTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.NetworkIndependentClockOnReception)));

            //Field ParityInformation
            formatData.AddField(@"Parity Information", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.ParityInformation, BC_ParityInformationTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.ParityInformation)));

            if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c != null)
            {
              //Field ConnectionElement
              formatData.AddField(@"Connection Element", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ConnectionElement, BC_ConnectionElementTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ConnectionElement)));

              //Field ModemType
              formatData.AddField(@"Modem Type", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ModemType, BC_ModemTypeTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.ModemType)));

              if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d != null)
              {
                //Field OtherModemType
                formatData.AddField(@"Other Modem Type", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OtherModemType, BC_OtherModemTypeTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OtherModemType)));
                
                //Field FixedNetworkUserRate
                formatData.AddField(@"Fixed Network User Rate", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.FixedNetworkUserRate, BC_FixedNetworkUserRateTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.FixedNetworkUserRate)));

                if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e != null)
                {
                  //Field AcceptableChannelCodings
                  if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalMS_TO_NW_6E != null)
                  {
                    formatData.BeginIE(IeAcceptableChannelCodings_MsToNw.GetName(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalMS_TO_NW_6E.acceptableChannelCodings_MsToNw), IeAcceptableChannelCodings_MsToNw.GetValueText(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalMS_TO_NW_6E.acceptableChannelCodings_MsToNw));
                    IeAcceptableChannelCodings_MsToNw.FormatIE(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalMS_TO_NW_6E.acceptableChannelCodings_MsToNw, formatData, context);
                    formatData.EndIE();
                  }
                  if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalNW_TO_MS_6E != null)
                  {
                    formatData.AddField(@"Acceptable Channel Codings", string.Format("({0}) Spare in network to MS direction", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalNW_TO_MS_6E.AcceptableChannelCodings_NwToMs));
                  }

                  //Field MaximumNumberOfTrafficChannels
                  string extensionString = string.Empty;
                  if (context.Direction == MessageDirection.Uplink)
                  {
                    extensionString = string.Format("({0}) {1} TCH", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.MaximumNumberOfTrafficChannels, (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.MaximumNumberOfTrafficChannels + 1));
                  }
                  else
                  {
                    extensionString = string.Format("({0}) Spare in network to MS direction", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.MaximumNumberOfTrafficChannels);
                  }
                  formatData.AddField(@"Maximum Number of Traffic Channels", extensionString);

                  if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f != null)
                  {
                    //Field UserInitiatedModificationIndication
                    formatData.AddField(@"User Initiated Modification Indication (UIMI)", string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.UserInitiatedModificationIndication, BC_UserInitiatedModificationIndicationTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.UserInitiatedModificationIndication)));
                    
                    //Field WantedAirInterfaceUserRate
                    string extensionString_2 = string.Empty;
                    if (context.Direction == MessageDirection.Uplink)
                    {
                      extensionString_2 = string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.WantedAirInterfaceUserRate, BC_WantedAirInterfaceUserRateTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.WantedAirInterfaceUserRate));
                    }
                    else
                    {
                      extensionString_2 = string.Format("({0}) Spare in the network to MS direction.", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.WantedAirInterfaceUserRate);
                    }
                    formatData.AddField(@"Wanted Air Interface User Rate", extensionString_2);

                    if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g != null)
                    {
                      //Field AcceptableChannelCodingsExtended
                      if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.OptionalMS_TO_NW_6G != null)
                      {
                        formatData.BeginIE(IeAcceptableChannelCodingsExtended_MsToNw.GetName(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.OptionalMS_TO_NW_6G.acceptableChannelCodingsExtended_MsToNw), IeAcceptableChannelCodingsExtended_MsToNw.GetValueText(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.OptionalMS_TO_NW_6G.acceptableChannelCodingsExtended_MsToNw));
                        IeAcceptableChannelCodingsExtended_MsToNw.FormatIE(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.OptionalMS_TO_NW_6G.acceptableChannelCodingsExtended_MsToNw, formatData, context);
                        formatData.EndIE();
                      }
                      if (ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.OptionalNW_TO_MS_6G != null)
                      {
                        formatData.AddField(@"Acceptable Channel Codings (extended)", string.Format("({0}) Spare in the network to MS direction.", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.OptionalNW_TO_MS_6G.AcceptableChannelCodingsExtended_NwToMs));
                      }
                      //Field ChannelCodingAsymmetryIndication
                      string extensionString_3 = string.Empty;
                      if (context.Direction == MessageDirection.Uplink)
                      {
                        extensionString_3 = string.Format("({0}) {1}", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.ChannelCodingAsymmetryIndication, BC_ChannelCodingAsymmetryIndicationTable.Lookup(ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.ChannelCodingAsymmetryIndication));
                      }
                      else
                      {
                        extensionString_3 = string.Format("({0}) Spare in the network to MS direction.", ie.OptionalOctet6.OptionalOctet6a.OptionalOctet6b.OptionalOctet6c.OptionalOctet6d.OptionalOctet6e.OptionalOctet6f.OptionalOctet6g.ChannelCodingAsymmetryIndication);
                      }
                      formatData.AddField(@"Channel Coding Asymmetry Indication", extensionString_3);
                    }
                  }
                }
              }
            }
          }
        }
      }

      if (ie.OptionalOctet7 != null)
      {
        //Field Layer2Identity
        formatData.AddField(@"Layer 2 Identity", string.Format("({0}) {1}", ie.OptionalOctet7.Layer2Identity, BC_Layer2IdentityTable.Lookup(ie.OptionalOctet7.Layer2Identity)));

        //Field UserInformationLayer2Protocol
        formatData.AddField(@"User Information Layer 2 Protocol", string.Format("({0}) {1}", ie.OptionalOctet7.UserInformationLayer2Protocol, BC_UserInformationLayer2ProtocolTable.Lookup(ie.OptionalOctet7.UserInformationLayer2Protocol)));
      }
    }

    /// <summary />
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBearerCapability ie)
    {
      return String.Empty;
    }

    /// <summary />
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBearerCapability ie)
    {
      return ("Bearer Capability");
    }
  }
}
