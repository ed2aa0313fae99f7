using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLCSServiceTypeID
	{
		#region Variables

		private byte m_length;

		#endregion

		#region Properties

		public byte Length { get{ return m_length; } internal set{ m_length = value; } }

		public byte ID { get; internal set; }

		#endregion

		/// <summary>
		/// Decodes the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}

	}
}
