using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Class containing decoding methods for the IeBlockQualityTchh message
	/// </summary>
	[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeBlockQualityTchh
	{
#region Members
		private IeBlockQualityTCH m_bqtch;
		private byte m_spare;

#endregion
#region Properties
		/// <summary>
		/// bqtch
		/// </summary>
		public IeBlockQualityTCH bqtch
		{
			get
			{
				return m_bqtch;
			}
			internal set
			{
				 m_bqtch = value; 
			}
		}
		/// <summary>
		/// Spare, Bits: 7
		/// </summary>
		public byte Spare
		{
			get
			{
				return m_spare;
			}
			internal set
			{
				  m_spare = value; 
			}
		}
#endregion
		/// <summary>
		/// Decoding IeBlockQualityTchh
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The nested TCH quality is consumed first, so its width decides where the 7 spare
			// bits start.
			IeBlockQualityTCH bqtchTmp = new IeBlockQualityTCH();
			bqtchTmp.Decode(frame, cursor, context);
			bqtch = bqtchTmp;
			// Reading the spare bits moves the cursor past them, keeping it aligned for whatever
			// follows.
			Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		}
	}
}
