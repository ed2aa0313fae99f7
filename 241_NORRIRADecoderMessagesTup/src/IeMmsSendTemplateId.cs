using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: MMS Send Template Id.
	/// <para>Absolute obligatory for fixed MMS message, 1 occurrence per message - always preceded by MessageCount.</para>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeMmsSendTemplateId
	{
		byte m_length;
		IeAsciiString_8bit m_tmplt;

		/// <summary>
		/// Number of octets of the IE.
		/// <para> &gt;=5 (30 Categories: Length of tmplt(uint8*length) + 4 (Day,Hour,Min,Sec)</para>
		/// <para> 5 (1MB, 5MB, 10MB, 50MB Fixed size Categories: Length of tmplt(uint8*length) + 4 (Day,Hour,Min,Sec)</para>
		/// </summary>
		public byte length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}

		/// <summary>
		/// Template Id (not displayed in message log).
		/// <para> Max 4 characters for fixed size categories.</para>
		/// </summary>
		public IeAsciiString_8bit tmplt
		{
			get { return m_tmplt; }
			internal set { m_tmplt = value; }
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
			
			// Retrieve tmplt
			IeAsciiString_8bit tmpltTempVar = new IeAsciiString_8bit();
			tmpltTempVar.Decode(frame, cursor, context, (ushort)length);
			tmplt = tmpltTempVar;
		}
	}
}
