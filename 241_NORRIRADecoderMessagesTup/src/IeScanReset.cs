using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Scan Reset
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeScanReset
	{
		byte m_length;
		ReadOnlyCollection<byte> m_optionalError;
		
		/// <summary>
		/// Length of the IE.
		/// </summary>
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}

		/// <summary>
		/// Optional Error field.
		/// </summary>
		public ReadOnlyCollection<byte> OptionalError
		{
			get { return m_optionalError; }
			internal set { m_optionalError = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Retrieve Length[8]
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (Length > 0)
			{
				// Prepare initial capacity for List<>.
				int capacity = 256;

				if (Length <= 256)
				{
					capacity = Length;
				}

				List<byte> optionalErrorTempVar = new List<byte>(capacity);

				for (int i = 0; i < 256 && i < Length; i++) 
				{ 
					// Retrieve Optional Error[8]
					optionalErrorTempVar.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				OptionalError = new ReadOnlyCollection<byte>(optionalErrorTempVar);
			}
		}
	}
}
