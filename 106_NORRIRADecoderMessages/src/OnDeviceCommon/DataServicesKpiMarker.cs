using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCommon;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum DataServicesKpiMarker
{
	None,
	FirstSyn,
	FirstPacketWithContent,
	FirstSynAck,
	FirstAck,
	FirstHttpGet,
	FirstHttpPost,
	LastPacket,
	// 069's names of the markers its composers wait for: the beginning and end of the KPI (the SYN and SYN-ACK), the
	// data service event (the ACK), the start (the first packet with content), the first received and sent data
	// packets (the first HTTP GET and POST), and the open and close events (the first packet with content, the last
	// packet); guesses by the composer that reads each.
	BeginningOfDataServicesKpi = FirstSyn,
	EndOfDataServicesKpi = FirstSynAck,
	DataServicesEvent = FirstAck,
	DataServicesStart = FirstPacketWithContent,
	FirstReceivedDataPacket = FirstHttpGet,
	FirstSentDataPacket = FirstHttpPost,
	OpenEvent = FirstPacketWithContent,
	CloseEvent = LastPacket,
	FirstPacket = FirstPacketWithContent
}
