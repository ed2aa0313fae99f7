namespace NORRIRA.DataModel
{
	using System;

	[Serializable]
	[CLSCompliant(false)]
	public class UShortField : ValueFrameField<ushort>
	{
        public UShortField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
        { }

		public UShortField(DataFrame dataFrame, FieldOffset cursor) : base(SizeOf, dataFrame, cursor)
		{ }

		// The size as a constant, for payload lengths counted at compile time (the on-device driver, 036).
		public const int Size = sizeof(ushort);

		/// <summary>
		/// The size of the <see cref="UShortField"/>.
		/// </summary>
		public static int SizeOf
		{
			get
			{
				return sizeof(ushort);
			}
		}

		protected override ushort ToValue(byte[] convertValue)
		{
			return BitConverter.ToUInt16(convertValue, 0);
		}

		protected override byte[] FromValue(ushort convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
	}
}
