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
	LastPacket
}
