/*
 * Frame field that holds a 32-bit unsigned integer; its four-byte size is passed to the base
 * class, and bytes convert through BitConverter.
 */
namespace NORRIRA.DataModel
{
	using System;

	[Serializable]
	[CLSCompliant(false)]
	public class UIntField : ValueFrameField<uint>
	{
		public UIntField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
		{ }

		public UIntField(DataFrame dataFrame, FieldOffset cursor) : base(SizeOf, dataFrame, cursor)
		{ }

		/// <summary>
		/// The size of the <see cref="UIntField"/>.
		/// </summary>
		public static int SizeOf
		{
			get
			{
				return sizeof(uint);
			}
		}

		protected override uint ToValue(byte[] convertValue)
		{
			// Uses the first four bytes, in the machine's byte order.
			return BitConverter.ToUInt32(convertValue, 0);
		}

		protected override byte[] FromValue(uint convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
	}
}
