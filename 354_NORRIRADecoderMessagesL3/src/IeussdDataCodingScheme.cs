using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeussdDataCodingScheme
	{
		#region Properties

		public byte ussdDataCodingScheme { get; internal set; }

		#endregion

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			ussdDataCodingScheme = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}

	}
}
