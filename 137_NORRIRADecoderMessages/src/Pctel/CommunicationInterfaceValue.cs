namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a communication interface.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum CommunicationInterfaceValue
	{
		/// <summary>
		/// Universal Serial Bus.
		/// </summary>
		Usb                         = 0x0,

		Rs232                       = 0x1,

		Ethernet                    = 0x2,

		Bluetooth                   = 0x3,
	}
}
