/*
 * Frame field that holds a 16-bit signed integer, converting the raw bytes to and from short with
 * BitConverter.
 */
namespace NORRIRA.DataModel
{
	using System;

	[Serializable]
	public class ShortField : ValueFrameField<short>
    {
        public ShortField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
        { }

        public ShortField(DataFrame dataFrame, FieldOffset cursor) : base(SizeOf, dataFrame, cursor)
        { }

		/// <summary>
		/// The size of the <see cref="ShortField"/>
		/// </summary>
		public static int SizeOf
		{
			get
			{
				return sizeof(short);
			}
		}

		protected override short ToValue(byte[] convertValue)
		{
			// Reads two bytes from index 0 in the machine's byte order; any further bytes are
			// ignored.
			return BitConverter.ToInt16(convertValue, 0);
		}

		protected override byte[] FromValue(short convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
	}
}
