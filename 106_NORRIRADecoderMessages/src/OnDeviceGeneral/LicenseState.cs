using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum LicenseState
{
	NoLicense,
	Licensed
}
