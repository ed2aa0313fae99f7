using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum ContextId
{
	System = 0,
	Ascom = 0x10,
	HttpWebKit = 0x11,
	Galvorio = 0x100,
	Tortavia = 0x101,
	Lg = 0x102,
	SonyEricsson = 0x103,
	Quavilor = 0x104,
	Htc = 0x105,
	Imagination = 0x106,
	Verizon = 0x108
}
