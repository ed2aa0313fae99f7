/*
 * Reinterprets one 32-bit pattern as either an unsigned integer or a float, because both fields
 * share the same four bytes.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System.Text;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;
	
	/// <summary>
	/// Both fields sit at offset zero, so a value written to iValue reads back bit for bit through
	/// fValue.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	internal struct ValueMapper {
		[FieldOffset(0)]
		public uint iValue;

		[FieldOffset(0)]
		public float fValue;
	} // ValueMapper
} // NORRIRA.Decoder.Messages.HiSilicon
