#region Using directives

using System;
using System.Text;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents an int field within a DataFrame.  The int field can be used to store
	/// complex numbers.
	/// </summary>
	[Serializable]
	public class IntField : ValueFrameField<Int32>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		/// <param name="cursor"></param>
		public IntField(DataFrame dataFrame, FieldOffset cursor) : base(sizeof(Int32), dataFrame, cursor)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		public IntField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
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
			get { return sizeof(Int32); }
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Int32 field type converter - converts the bytes into an int value
		/// </summary>
		/// <param name="convertValue">buffer containing the int value</param>
		/// <returns>the int converted value</returns>
		protected override Int32 ToValue(byte[] convertValue)
		{
			return BitConverter.ToInt32(convertValue, 0);
		}

		/// <summary>
		/// Int32 field type converter - converts a value into the equivalent bytes
		/// </summary>
		/// <param name="convertValue">the value to int</param>
		/// <returns>the int converted value</returns>
		protected override byte[] FromValue(int convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
		#endregion
	}
}
