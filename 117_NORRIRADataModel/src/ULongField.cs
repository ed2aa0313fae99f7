/*
 * Frame field that holds a 64-bit unsigned integer; its eight-byte size goes to the base
 * constructor, and its value converts through BitConverter.
 */
namespace NORRIRA.DataModel
{
	using System;

	[Serializable]
	[CLSCompliant(false)]
	public class ULongField : ValueFrameField<ulong>
    {
        public ULongField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
        { }

        public ULongField(DataFrame dataFrame, FieldOffset cursor) : base(SizeOf, dataFrame, cursor)
        { }

		/// <summary>
		/// The size of the <see cref="ULongField"/>.
		/// </summary>
		public static int SizeOf
		{
			get
			{
				return sizeof(ulong);
			}
		}

		protected override ulong ToValue(byte[] convertValue)
		{
			// Takes the first eight bytes in the machine's byte order; an array with fewer bytes
			// makes BitConverter throw.
			return BitConverter.ToUInt64(convertValue, 0);
		}

		protected override byte[] FromValue(ulong convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
	}
}
