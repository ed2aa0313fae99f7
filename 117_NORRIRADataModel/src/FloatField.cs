#region Using directives

using System;
using System.Text;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents a float field within a <see cref="DataFrame"/>.  The float field can be used to store
	/// complex numbers.
	/// </summary>
	[Serializable]
	public class FloatField : ValueFrameField<float>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		public FloatField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		/// <param name="cursor"></param>
		public FloatField(DataFrame dataFrame, FieldOffset cursor) : base(sizeof(float), dataFrame, cursor)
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
			get { return sizeof(float); }
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Float field type converter - converts the bytes into a float value
		/// </summary>
		/// <param name="convertValue">buffer containing the long value</param>
		/// <returns>the float converted value</returns>
		protected override float ToValue(byte[] convertValue)
		{
			return BitConverter.ToSingle(convertValue, 0);
		}

		/// <summary>
		/// Float field type converter - converts a value into the equivalent bytes
		/// </summary>
		/// <param name="convertValue">the value to convert</param>
		/// <returns>the float converted value</returns>
		protected override byte[] FromValue(float convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
		#endregion
	}
}
