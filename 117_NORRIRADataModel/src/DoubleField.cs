#region Using directives

using System;
using System.Text;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents a double field within a DataFrame.  The double field can be used to store
	/// complex numbers.
	/// </summary>
	[Serializable]
	public class DoubleField : ValueFrameField<double>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		/// <param name="cursor"></param>
		public DoubleField(DataFrame dataFrame, FieldOffset cursor) : base(sizeof(double), dataFrame, cursor)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		public DoubleField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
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
			get { return sizeof(double); }
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Double field type converter - converts the bytes into a double value
		/// </summary>
		/// <param name="convertValue">buffer containing the long value</param>
		/// <returns>the double converted value</returns>
		protected override double ToValue(byte[] convertValue)
		{
			return BitConverter.ToDouble(convertValue, 0);
		}

		/// <summary>
		/// Double field type converter - converts a value into the equivalent bytes
		/// </summary>
		/// <param name="convertValue">the value to convert</param>
		/// <returns>the double converted value</returns>
		protected override byte[] FromValue(double convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
		#endregion
	}
}
