/*
 * Decodes a length byte followed by four octets, reading all five bytes in order from the shared
 * cursor.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// DescriptionSpecification for IeSecDNS
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSecDNS
	{
		
		/// <summary>
		/// Stored as read; the number of bytes consumed does not depend on it.
		/// </summary>
		private System.Byte m_length;
		
		/// <summary>
		/// The four octets keep frame order: B1 is the first byte after the length and B4 the last.
		/// </summary>
		private System.Byte m_secDnsB1;
		
		private System.Byte m_secDnsB2;
		
		private System.Byte m_secDnsB3;
		
		private System.Byte m_secDnsB4;
		
		/// <summary>
		/// Length of Secondary DNS option
		/// </summary>
		public System.Byte Length
		{
			get
			{
				return this.m_length;
			}
			
			internal set
			{
				this.m_length = value;
			}
		}
		
		/// <summary>
		/// First Octet of Secondary DNS
		/// </summary>
		public System.Byte SecDNSB1
		{
			get
			{
				return this.m_secDnsB1;
			}
			
			internal set
			{
				this.m_secDnsB1 = value;
			}
		}
		
		/// <summary>
		/// Second Octet of Secondary DNS
		/// </summary>
		public System.Byte SecDNSB2
		{
			get
			{
				return this.m_secDnsB2;
			}
			
			internal set
			{
				this.m_secDnsB2 = value;
			}
		}
		
		/// <summary>
		/// Third Octet of Secondary DNS
		/// </summary>
		public System.Byte SecDNSB3
		{
			get
			{
				return this.m_secDnsB3;
			}
			
			internal set
			{
				this.m_secDnsB3 = value;
			}
		}
		
		/// <summary>
		/// Fourth Octet of Secondary DNS
		/// </summary>
		public System.Byte SecDNSB4
		{
			get
			{
				return this.m_secDnsB4;
			}
			
			internal set
			{
				this.m_secDnsB4 = value;
			}
		}
		
		/// <summary>
		/// Decoding of IeSecDNS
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
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			// Five bytes are consumed whatever Length holds. Frame bytes 4, 1, 2, 3, 4 give
			// Length=4 and SecDNSB1 to SecDNSB4 = 1, 2, 3, 4, leaving the cursor five bytes
			// further on.
			this.Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			// Octets must be read in this order, since each read takes the next byte from the
			// cursor.
			this.SecDNSB1 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			this.SecDNSB2 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			this.SecDNSB3 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			this.SecDNSB4 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
		}
	}
}
