using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ReceivedMessageTypeTable
    {
      public static string Lookup( ReceivedMessageType key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( ReceivedMessageType ), key ) )
                  ret = Enum.GetName( typeof( ReceivedMessageType ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< ReceivedMessageType, string > table = new Dictionary< ReceivedMessageType, string >()
      {
        { ReceivedMessageType.activeSetUpdate, "activeSetUpdate" },
        { ReceivedMessageType.cellChangeOrderFromUTRAN, "cellChangeOrderFromUTRAN" },
        { ReceivedMessageType.cellUpdateConfirm, "cellUpdateConfirm" },
        { ReceivedMessageType.counterCheck, "counterCheck" },
        { ReceivedMessageType.downlinkDirectTransfer, "downlinkDirectTransfer" },
        { ReceivedMessageType.interRATHandoverCommand, "interRATHandoverCommand" },
        { ReceivedMessageType.measurementControl, "measurementControl" },
        { ReceivedMessageType.pagingType2, "pagingType2" },
        { ReceivedMessageType.physicalChannelReconfiguration, "physicalChannelReconfiguration" },
        { ReceivedMessageType.physicalSharedChannelAllocation, "physicalSharedChannelAllocation" },
        { ReceivedMessageType.radioBearerReconfiguration, "radioBearerReconfiguration" },
        { ReceivedMessageType.radioBearerRelease, "radioBearerRelease" },
        { ReceivedMessageType.radioBearerSetup, "radioBearerSetup" },
        { ReceivedMessageType.rrcConnectionRelease, "rrcConnectionRelease" },
        { ReceivedMessageType.rrcConnectionReject, "rrcConnectionReject" },
        { ReceivedMessageType.rrcConnectionSetup, "rrcConnectionSetup" },
        { ReceivedMessageType.securityModeCommand, "securityModeCommand" },
        { ReceivedMessageType.signallingConnectionRelease, "signallingConnectionRelease" },
        { ReceivedMessageType.transportChannelReconfiguration, "transportChannelReconfiguration" },
        { ReceivedMessageType.transportFormatCombinationControl, "transportFormatCombinationControl" },
        { ReceivedMessageType.ueCapabilityEnquiry, "ueCapabilityEnquiry" },
        { ReceivedMessageType.ueCapabilityInformationConfirm, "ueCapabilityInformationConfirm" },
        { ReceivedMessageType.uplinkPhysicalChannelControl, "uplinkPhysicalChannelControl" },
        { ReceivedMessageType.uraUpdateConfirm, "uraUpdateConfirm" },
        { ReceivedMessageType.utranMobilityInformation, "utranMobilityInformation" },
        { ReceivedMessageType.assistanceDataDelivery, "assistanceDataDelivery" },
        { ReceivedMessageType.spare6, "spare6" },
        { ReceivedMessageType.spare5, "spare5" },
        { ReceivedMessageType.spare4, "spare4" },
        { ReceivedMessageType.spare3, "spare3" },
        { ReceivedMessageType.spare2, "spare2" },
        { ReceivedMessageType.spare1, "spare1" }
      };
    }
}
