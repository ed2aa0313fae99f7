using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region Information element: L3_RRC_CELL_RESELECT_IND -> RRC_RELEASE_CAUSE
	/// <summary>
	///   Information element "RRC_RELEASE_CAUSE"
	/// </summary>
	/// <remarks>
	///   <para>Definition:</para>
	///   <list>
	///     <item>IE length: 2 byte(s)</item>
	///   </list>
	/// </remarks>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRrcReleaseCause_Lte
	{
		private byte _Length;
		private byte _Cause;

		#region Properties

		/// <summary>Gets the LENGTH field.</summary>
		/// <value>Length of the IE.</value>
		public byte Length
		{
			get
			{
				return _Length;
			}
			internal set
			{
				_Length = value;
			}
		}

		/// <summary>Gets the CAUSE field.</summary>
		/// <value>Enumerated constant value: Enum_RrcCellReselectCause_r9</value>
		public byte Cause
		{
			get
			{
				return _Cause;
			}
			internal set
			{
				_Cause = value;
			}
		}

		#endregion Properties

		/// <summary>Decodes an incoming data frame and assigns field values on the current message.
		///   <para>After the decoding is complete, you can retrieve the decoded field values
		///   through the corresponding message properties.</para>
		/// </summary>
		/// <param name="frame">Data frame that contains the data to be decoded.</param>
		/// <param name="cursor">Cursor that points to the IE to be decoded.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="IeRrcReleaseCause_Lte" /> class.
		/// </summary>
		public IeRrcReleaseCause_Lte()
		{
		}
	}
	#endregion
}
