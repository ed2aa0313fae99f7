using System;

namespace NORRIRA.Mediator.Common
{
	/// <summary>
	/// Bit flags, so Gls | Cls gives 3, meaning both.
	/// </summary>
	[Flags]
	public enum SourceContext
	{
		None = 0x0,
		Gls = 0x1,
		Cls = 0x2
	}
}
