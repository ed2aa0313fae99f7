/*
 * Decodes a debug text field as a list of raw octets, whose count comes from the caller's length
 * argument and is capped at 256.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Class containing decoding methods for the IeGsmDebugDataString message
	/// </summary>
	[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeGsmDebugDataString
	{
#region Members
		private ReadOnlyCollection<byte> m_dbgText;

#endregion
#region Properties
		/// <summary>
		/// dbgText, Octets: 1..256
		/// </summary>
		public ReadOnlyCollection<byte> dbgText
		{
			get
			{
				if(null == m_dbgText)
				{
					m_dbgText = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m_dbgText;
			}
			internal set
			{
				m_dbgText = value;
			}
		}
#endregion
		/// <summary>
		/// Decoding IeGsmDebugDataString
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
		{
			// The capacity matches the number of bytes to be read. With length 5 the loop reads
			// five octets, and length 0 gives an empty collection rather than null.
			List<byte> tmpList = new List<byte>(length <= 256 ? length : 256);
			for(int i=0; i<length && i<256; i++)
			{
				tmpList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			dbgText = new ReadOnlyCollection<byte>(tmpList);
		}
	}
}
