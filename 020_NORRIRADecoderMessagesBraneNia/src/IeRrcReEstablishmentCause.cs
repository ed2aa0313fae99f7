using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region Information element: L3_RRC_ESTABLISHMENT_IND -> RRC_RE_ESTABLISHMENT_CAUSE
	/// <summary>
	///   Information element "RRC_RE_ESTABLISHMENT_CAUSE"
	/// </summary>
	/// <remarks>
	///   <para>Definition:</para>
	///   <list>
	///     <item>IE length: 2 byte(s)</item>
	///   </list>
	/// </remarks>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRrcReEstablishmentCause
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
		/// <value>Enumerated constant value: Enum_RapReEstablishmentCause</value>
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
	}
	#endregion
}
