using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Generic SD1
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeGenericSD1
	{
		ReadOnlyCollection<byte> m_sD1;

		/// <summary>
		/// SD1 indicator data.
		/// <para> The first octet refers to the range of words starting from address 0, the second from address 16, etc. </para>
		/// </summary>
		public ReadOnlyCollection<byte> SD1
		{
			get 
			{
				// Create empty collection in case the variable was not initialized.
				if (m_sD1 == null)
				{
					m_sD1 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_sD1; 
			}
			internal set { m_sD1 = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<byte> sD1TempVar = new List<byte>(16);
			for (int i=0; i<16; i++) 
			{ 
				// Retrieve SD1[8]
				sD1TempVar.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			SD1 = new ReadOnlyCollection<byte>(sD1TempVar);
		}
	}
}
