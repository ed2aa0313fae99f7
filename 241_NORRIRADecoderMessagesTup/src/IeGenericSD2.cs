using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Generic SD2
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeGenericSD2
	{
		ReadOnlyCollection<byte> m_sD2;

		/// <summary>
		/// SD2 indicator data. The first octet refers to the range of words starting from address 256, the second from address 264, etc.
		/// </summary>
		public ReadOnlyCollection<byte> SD2
		{
			get 
			{
				// Create empty collection in case the variable was not initialized.
				if (m_sD2 == null)
				{
					m_sD2 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_sD2; 
			}
			internal set { m_sD2 = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<byte> sD2TempVar = new List<byte>(8);
			for (int i=0; i<8; i++) 
			{ 
				// Retrieve SD2[8]
				sD2TempVar.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			SD2 = new ReadOnlyCollection<byte>(sD2TempVar);
		}
	}
}
