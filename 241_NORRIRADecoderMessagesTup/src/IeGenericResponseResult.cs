using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Generic Response Result
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeGenericResponseResult
	{
		// The result values the messages test (the TUP generic response results: 10 is Cmd-Failure, whose cause follows).
		public static class GenericResponseResult { public const byte ResultFailureDueToCauseSupplied = 10; }

		byte m_result;

		/// <summary>
		/// See Appendix A for possible values.
		/// </summary>
		public byte Result
		{
			get { return m_result; }
			internal set { m_result = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Retrieve Result[8]
			Result = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
