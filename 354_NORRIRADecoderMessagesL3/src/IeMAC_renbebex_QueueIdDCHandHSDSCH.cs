using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IeMAC_renbebex_QueueIdDCHandHSDSCH{
public IeTransportChannelIdentity dch_transport_ch_id {get;internal set;}
public IeMAC_renbebex_QueueId hsdsch_mac_renbebex_QueueId {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
var __dch_transport_ch_id=new IeTransportChannelIdentity();
__dch_transport_ch_id.Decode(frame,cursor,context);
dch_transport_ch_id=__dch_transport_ch_id;
var __hsdsch_mac_renbebex_QueueId=new IeMAC_renbebex_QueueId();
__hsdsch_mac_renbebex_QueueId.Decode(frame,cursor,context);
hsdsch_mac_renbebex_QueueId=__hsdsch_mac_renbebex_QueueId;
}
}
}
