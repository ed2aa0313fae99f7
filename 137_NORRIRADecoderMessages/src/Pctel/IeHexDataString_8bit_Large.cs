#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;

#endregion

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	/// Information element with a (8-bit) hex-number string.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHexDataString_8bit_Large
	{
		private ReadOnlyCollection<Byte> m_data;

		/// <summary>
		/// Gets a collection with the (8-bit) hex-number data.
		/// </summary>
		public ReadOnlyCollection<Byte> Data
		{
			get
			{
				if (m_data == null)
				{
					m_data = new ReadOnlyCollection<Byte>(new List<Byte>());
				}
				return m_data;
			}

			internal set
			{
				m_data = value;
			}
		}

		/// <summary>
		/// Decodes an information element from <paramref name="frame"/> beginning at
		/// <paramref name="cursor"/>. The <paramref name="context"/> can be used to associate
		/// invalid data notifications with a subsystem.
		/// </summary>
		/// <param name="frame">Data frame to decode from.</param>
		/// <param name="cursor">Pointer to the frame data.</param>
		/// <param name="context">Context for reporting invalid data notifications.</param>
		/// <param name="length">IE length</param>
		/// <remarks>
		/// Cursor position remains valid after any method called on this class.
		/// </remarks>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 length)
		{
			//Prepare for a long string ...
			int maxCapacity = (length <= 65536 ? length : 65536);
			List<byte> data = new List<byte>(maxCapacity);
			for (int i = 0; i < 65536 && i < length; i++)
			{
				data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}

			//Set
			Data = new ReadOnlyCollection<byte>(data);
		}
	}
}
