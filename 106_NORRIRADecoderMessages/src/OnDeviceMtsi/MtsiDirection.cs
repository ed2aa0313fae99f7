using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum MtsiDirection
{
	Sent,
	Received,
	// 069's names: the packets the device received are the downlink, those it sent the uplink.
	Downlink = Received,
	Uplink = Sent
}
