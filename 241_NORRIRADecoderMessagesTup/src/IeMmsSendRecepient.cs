using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: MMS Send Recepient
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeMmsSendRecepient
	{
		byte m_length;
		IeAsciiString_8bit m_rcpt;

		/// <summary>
		/// Number of octets of the IE.
		/// </summary>
		public byte length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}

		/// <summary>
		/// Recepient´s phone number or email address (as specified in MMS standard).
		/// </summary>
		public IeAsciiString_8bit rcpt
		{
			get { return m_rcpt; }
			internal set { m_rcpt = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Retrieve length[8]
			length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// Retrieve rcpt
			IeAsciiString_8bit rcptTempVar = new IeAsciiString_8bit();
			rcptTempVar.Decode(frame, cursor, context, (ushort)length);
			rcpt = rcptTempVar;
		}
	}
}
