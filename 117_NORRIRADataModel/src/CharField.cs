#region Using directives

using System;
using System.Text;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents an char field within a <see cref="DataFrame"/>.  The char field can be used to store
	/// complex numbers.
	/// </summary>
	[Serializable]
	public class CharField : ValueFrameField<char>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="parentDataFrame">the parent frame holding this instance</param>
		/// <param name="cursor">how to access or move the cursor pointing to the first byte of the instance being constructed</param>
		public CharField(DataFrame parentDataFrame, FieldOffset cursor) : base(sizeof(char), parentDataFrame, cursor)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="dataFrame"></param>
		public CharField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Returns size of a char in bytes.
		/// </summary>
		public static int SizeOf
		{
			get { return sizeof(char); }
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Char field type converter - converts the bytes into an char value
		/// </summary>
		/// <param name="convertValue">the byte array representing the data</param>
		/// <returns>the char converted value</returns>
		protected override char ToValue(byte[] convertValue)
		{
			return BitConverter.ToChar(convertValue, 0);
		}

		/// <summary>
		/// Char field type converter - converts a value into the equivalent bytes
		/// </summary>
		/// <param name="convertValue">the char value to be converted into an array of bytes</param>
		/// <returns>the converted value</returns>
		protected override byte[] FromValue(char convertValue)
		{
			return BitConverter.GetBytes(convertValue);
		}
		#endregion
	}
}
