using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLCSClientExternalID
	{
		#region Variables

		private byte m_length;

		#endregion

		#region Properties

		public byte Length { get{ return m_length; } internal set{ m_length = value; } }

		public byte Context { get; internal set; }

		public byte Primitiv { get; internal set; }

		public byte Number { get; internal set; }

		#region Optionals

		public IeISDNAddressString OptionalisdnAddressString { get; internal set; }

		public IeSS_ExtensionContainer OptionalextensionContainer { get; internal set; }

		#endregion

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

			cursor.PushBitLimit(Length * 8);
			try
			{
				Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

				Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

				switch(Number)
				{
				case 0:
					IeISDNAddressString item0 = new IeISDNAddressString();
					item0.Decode(frame, cursor, context);
					OptionalisdnAddressString = item0;
					break;
				case 1:
					IeSS_ExtensionContainer item1 = new IeSS_ExtensionContainer();
					item1.Decode(frame, cursor, context);
					OptionalextensionContainer = item1;
					break;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}

		}

	}
}
