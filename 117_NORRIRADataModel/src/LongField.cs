#region Using directives

using System;
using System.Text;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents a long integer field within a <see cref="DataFrame"/>.  The int field can be used to store
	/// complex numbers.
	/// </summary>
	[Serializable]
	public class LongField : ValueFrameField<long>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame">the data frame holding such a field</param>
		/// <param name="cursor">how to access or move the cursor pointing to the first byte holding the new field</param>
		public LongField(DataFrame dataFrame, FieldOffset cursor) : base(sizeof(long), dataFrame, cursor)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		public LongField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
		{
		}
		#endregion

		// The size as a constant, for payload lengths counted at compile time (the on-device driver, 036).
		public const int Size = sizeof(long);

		#region Properties
		/// <summary>
		/// Returns how many bytes are taken by an instance of the LongField.
		/// </summary>
		public static int SizeOf
		{
			get { return sizeof(long); }
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Long field type converter - converts the bytes into an long integer value
		/// </summary>
		/// <param name="convertValue">buffer containing the int value</param>
		/// <returns>the converted value</returns>
		protected override long ToValue(byte[] convertValue)
		{
			return BitConverter.ToInt64(convertValue, 0);
		}

		/// <summary>
		/// Long field type converter - converts a value into the equivalent bytes
		/// </summary>
		/// <param name="convertValue">the value to convert sto an array of bytes</param>
		/// <returns>returns an array of bytes holding the converted long integer value</returns>
		protected override byte[] FromValue(long convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
		#endregion
	}
}
