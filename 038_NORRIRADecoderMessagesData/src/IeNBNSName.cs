/*
 * Decodes a NetBIOS name carried as pairs of letters, one pair per name byte. When the name is not
 * stored inline, it follows a pointer that is relative to the enclosing header's saved bit
 * position.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// DescriptionSpecification for IeNBNSName
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeNBNSName
	{
		
		private ReadOnlyCollection<byte> m_name;
		
		/// <summary>
		/// NetBIOS name
		/// </summary>
		public ReadOnlyCollection<byte> Name
		{
			get
			{
				if (this.m_name == null)
				{					
					this.m_name = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_name;
			}
			
			internal set
			{
				this.m_name = value;				
			}
		}
		
		/// <summary>
		/// Decoding of IeNBNSName
		/// </summary>
		/// <param name='frame'>
		/// Data Frame that contains bits for decoding
		/// </param>
		/// <param name='cursor'>
		/// Current Cursor pointing the Data Frame
		/// </param>
		/// <param name='context'>
		/// The context of decoding process
		/// </param>
		/// <param name='nbnsHeaderBitPos'>
		/// nbnsHeaderBitPos IE's Data
		/// </param>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition nbnsHeaderBitPos )
		{
			int currentByte = 0;
			byte byte_1;
			byte byte_2, byte_3;
			bool flag = false;
			byte len = 0;
			byte_3 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			// Only the exact byte 0xc0 starts a pointer, and the next byte is an offset counted
			// from the header. With the header at bit 336 (byte 42), offset 12 and the cursor at
			// byte 60, the cursor moves by (54 - 60) * 8 = -48 bits to byte 54.
			if ( byte_3 == 0xc0 )
			{
				len = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				currentByte = cursor.BitPosition / 8;
				flag = true;
				cursor.BitPosition += -1 * (currentByte - ((nbnsHeaderBitPos.bitPosition / 8) + len)) * 8;
				byte_3 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			}
			var name = new List<byte>();
			if ( byte_3 == 32 )
			{
				byte_2 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				while ( byte_2 != 0 )
				{
					// Each letter minus 65 ('A') is a half byte, first letter high, so 'E','B'
					// give 4 and 1, that is 0x41. Pairs are read until a zero byte starts the next
					// pair, and a first byte other than 32 gives an empty name.
					byte_3 = (byte) (byte_2 - 65);
					byte_2 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
					byte_1 = (byte) (byte_2 - 65);
					var tempName = (byte) ( ( byte_3 << 4 ) | ( byte_1 & 0xff ) );
					name.Add( tempName );
					byte_2 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				}
			}
			// After a pointer, decoding resumes just past the two pointer bytes, not after the
			// name it pointed to.
			if ( flag )
			{
				cursor.BitPosition = currentByte * 8;
			}
			this.Name = new ReadOnlyCollection<byte>( name );
		}
	}
}
