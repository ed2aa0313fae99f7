using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary>
	/// Data structure used for a string of ascii characters
	/// </summary>
	/// <remarks>
	/// Input: <para>CharArray, Type: Byte[]</para><para>Length, Type: UInt16</para></remarks>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAsciiStringBuffer
	{
		private ReadOnlyCollection<byte> m_charArray;
		/// <summary>
		/// Array of characters that constitute the structure
		/// </summary>
		public ReadOnlyCollection<byte> CharArray
		{
			get
			{
				if ((m_charArray == null))
				{
					m_charArray = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_charArray;
			}
			internal set
			{
				m_charArray = value;
			}
		}

		/// <summary>
		/// Decodes a structure from a byte stream
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort numberOfOctets)
		{
			int position = Math.Min(65536, numberOfOctets);
			var bytes = new List<byte>(position);
			for (int i = 0; (i < 65536) && (i < numberOfOctets); ++i)
			{
				bytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.CharArray = new ReadOnlyCollection<byte>(bytes);
		}
	}
}
