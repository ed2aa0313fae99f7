/*
 * Decodes a fixed-size bitrate report: a length byte, a 16-bit collection time and two 32-bit bit
 * counts for uplink and downlink, read in order from the shared cursor.
 */
using System;

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeWapBrowserBitrates
	{
		private byte m_length;
		private ushort m_collectionTime;
		private uint m_numberOfULbits;
		private uint m_numberOfDLbits;

		public byte Length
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
		
		public ushort CollectionTime
		{
			get
			{			
				return this.m_collectionTime;
			}
			internal set
			{
				this.m_collectionTime = value;
			}
		}
		
		public uint NumberOfULbits
		{
			get
			{
				return this.m_numberOfULbits;
			}
			internal set
			{
				this.m_numberOfULbits = value;
			}
		}
		
		public uint NumberOfDLbits
		{
			get
			{
				return this.m_numberOfDLbits;
			}
			internal set
			{
				this.m_numberOfDLbits = value;
			}
		}
		
        /// <summary>
        /// Consumes 11 bytes in all (1 + 2 + 4 + 4) whatever Length holds. Counts are read
        /// big-endian with a width argument of 32, so the bytes 00 00 01 00 decode to 256.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);	
            this.CollectionTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.NumberOfULbits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.NumberOfDLbits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
				
		public IeWapBrowserBitrates()
		{
		}
	}
}
