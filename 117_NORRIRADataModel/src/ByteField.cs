#region Using directives

using System;
using System.Text;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents an byte field within a DataFrame.  The byte field can be used to store
	/// complex numbers.
	/// </summary>
	[Serializable]
	public class ByteField : DataFrameField<byte>
	{
		#region Fields
        private byte? value;
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		/// <param name="cursor"></param>
		public ByteField(DataFrame dataFrame, FieldOffset cursor) : base(sizeof(byte), dataFrame, cursor)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		public ByteField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Size of the primitive type this property return the number of bytes reserved for the type.
		/// </summary>
		/// <remarks>
		/// It will be necessary to take into account the node logging
		/// since the node logging will require an additional sizeof(int) since the logging information is 
		/// encoded in the most significative word of the value held by the field.
		/// </remarks>
		public static int SizeOf
		{
			get { return sizeof(byte); }
		}

		/// <summary>
		/// The value corresponding to the field
		/// </summary>
		public override byte Value
		{
			get
			{
				if (value.HasValue)
					return value.Value;

				value = DataFrame[Index];
				return value.Value;
			}
			set
			{
				if (this.value.HasValue)
					this.value = default(byte?);

				DataFrame[this.Index] = value;
			}
		}

		/// <summary>
		/// True if the ByteField is in sync with the buffer, otherwise returns false
		/// </summary>
		public override bool HasValue
		{
			get { return value.HasValue; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clears the buffered value
		/// </summary>
		public override void Reset()
		{
			value = default(byte?);
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Byte field type converter - converts the bytes into a byte value
		/// </summary>
		/// <param name="convertValue">buffer containing the byte value</param>
		/// <returns>the byte converted value</returns>
		protected override byte ToValue(byte[] convertValue)
		{
			return convertValue[0];
		}

		/// <summary>
		/// Byte field type converter - converts a value into the equivalent bytes
		/// </summary>
		/// <param name="convertValue">the byte value to convert</param>
		/// <returns>the shortS converted value</returns>
		protected override byte[] FromValue(byte convertValue)
		{
			return BitConverter.GetBytes((short)convertValue);
		}
		#endregion
	}
}
