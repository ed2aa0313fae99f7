namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/// <summary>
	/// gives the AAL classifier logic details, such as information 
	/// about the content of the packets seen on a channel and where 
	/// to find the low end of the port range
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeKludge
	{
		#region Attribute strangePointer
		
		private ushort m_strangePointer;
		/// <summary>
		/// gives the address of another IP header
		/// </summary>
		public ushort strangePointer
		{
			get
			{
				return m_strangePointer;
			}
			
			internal set
			{
				m_strangePointer = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Decode the class from the frame
		/// </summary>
		/// <param name="frame">Parent frame</param>
		/// <param name="cursor">Represents the state of the frame as it is being decoded</param>
		/// <param name="context">The decoding context</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			if(cursor.BitsLeft > 32)
			{
				byte endSegByte0 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				byte endSegByte1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				byte hdrError = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				byte opt = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				if((endSegByte0 >= 192)&&(hdrError == 0)&&(opt < 17))
				{
					// 'RST' + 'StrangePointer' + 'Err Field of 0' + 'Opt < 17' indicate spare bytes at end
					strangePointer = (ushort)((endSegByte0 * 256)+endSegByte1);
					cursor.BitPosition -= 16;
					return;
				}
				else
				{
					// This is not a bodged header...rewind and proceed as normal
					cursor.BitPosition -= 32;
					return;
				}
			}
		}
	}
}
