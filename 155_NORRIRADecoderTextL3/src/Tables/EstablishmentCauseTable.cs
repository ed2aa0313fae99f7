using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EstablishmentCauseTable
    {
      public static string Lookup( EstablishmentCause key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( EstablishmentCause ), key ) )
                  ret = Enum.GetName( typeof( EstablishmentCause ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< EstablishmentCause, string > table = new Dictionary< EstablishmentCause, string >()
      {
        { EstablishmentCause.originatingConversationalCall, "originatingConversationalCall" },
        { EstablishmentCause.originatingStreamingCall, "originatingStreamingCall" },
        { EstablishmentCause.originatingInteractiveCall, "originatingInteractiveCall" },
        { EstablishmentCause.originatingBackgroundCall, "originatingBackgroundCall" },
        { EstablishmentCause.originatingSubscribedTrafficCall, "originatingSubscribedTrafficCall" },
        { EstablishmentCause.terminatingConversationalCall, "terminatingConversationalCall" },
        { EstablishmentCause.terminatingStreamingCall, "terminatingStreamingCall" },
        { EstablishmentCause.terminatingInteractiveCall, "terminatingInteractiveCall" },
        { EstablishmentCause.terminatingBackgroundCall, "terminatingBackgroundCall" },
        { EstablishmentCause.emergencyCall, "emergencyCall" },
        { EstablishmentCause.interRAT_CellReselection, "interRAT-CellReselection" },
        { EstablishmentCause.interRAT_CellChangeOrder, "interRAT-CellChangeOrder" },
        { EstablishmentCause.registration, "registration" },
        { EstablishmentCause.detach, "detach" },
        { EstablishmentCause.originatingHighPrioritySignalling, "originatingHighPrioritySignalling" },
        { EstablishmentCause.originatingLowPrioritySignalling, "originatingLowPrioritySignalling" },
        { EstablishmentCause.callRe_establishment, "callRe-establishment" },
        { EstablishmentCause.terminatingHighPrioritySignalling, "terminatingHighPrioritySignalling" },
        { EstablishmentCause.terminatingLowPrioritySignalling, "terminatingLowPrioritySignalling" },
        { EstablishmentCause.terminatingCauseUnknown, "terminatingCauseUnknown" },
        { EstablishmentCause.mbms_Reception, "mbms-Reception" },
        { EstablishmentCause.mbms_PTP_RB_Request, "mbms-PTP-RB-Request" },
        { EstablishmentCause.delayTolerantAccess, "delayTolerantAccess" },
        { EstablishmentCause.spare9, "spare9" },
        { EstablishmentCause.spare8, "spare8" },
        { EstablishmentCause.spare7, "spare7" },
        { EstablishmentCause.spare6, "spare6" },
        { EstablishmentCause.spare5, "spare5" },
        { EstablishmentCause.spare4, "spare4" },
        { EstablishmentCause.spare3, "spare3" },
        { EstablishmentCause.spare2, "spare2" },
        { EstablishmentCause.spare1, "spare1" }
      };
    }
}
