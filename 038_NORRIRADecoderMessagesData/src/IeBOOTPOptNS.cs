/*
 * Decodes a list of four-octet entries preceded by a one-byte length. Decode divides the length by
 * four to get the entry count. For each entry it creates a NameServerElement whose own Decode
 * reads four octets, so the parent and the nested elements advance one shared cursor. Until Decode
 * runs, NameServer is an empty list rather than null.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// DescriptionSpecification for IeBOOTPOptNS
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptNS
	{
		
		/// <summary>
		/// Upper bound on entries decoded and on the list's initial capacity.
		/// </summary>
		private const int MaxCount_NameServer = 64;
		
		private ReadOnlyCollection<NameServerElement> m_nameServer;
		
		private System.Byte m_length;
		
		/// <summary>
		/// Length of Name Server option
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
		/// Name Server element
		/// </summary>
		public ReadOnlyCollection<NameServerElement> NameServer
		{
			get
			{
				// Returns an empty list when nothing was assigned, so callers can enumerate before
				// Decode without a null check.
				if (this.m_nameServer == null)
				{					
					this.m_nameServer = new ReadOnlyCollection<NameServerElement>(new List<NameServerElement>());
				}
				return this.m_nameServer;
			}
			
			internal set
			{
				this.m_nameServer = value;				
			}
		}
		
		/// <summary>
		/// Decoding of IeBOOTPOptNS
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
			this.Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );			
			// Integer division drops any remainder. A Length of 10 gives 2 entries, the same as 8,
			// and the two leftover bytes are not read here, so the cursor ends eight bytes after
			// the prefix.
			var count = Length / 4 > MaxCount_NameServer ? MaxCount_NameServer : Length/4; 
			List<NameServerElement> var_NameServer = new List<NameServerElement>(count);
			
			// Entries are decoded in frame order, so list index i holds bytes 4i through 4i+3
			// after the length byte.
			for(int i = 0;i < MaxCount_NameServer && i < Length/4;i++){
				NameServerElement temp = new NameServerElement();
				// The element reads from the same cursor, so each iteration starts where the
				// previous entry ended.
				temp.Decode(frame,cursor,context);
				var_NameServer.Add(temp);
			}
			
			this.NameServer = new ReadOnlyCollection<NameServerElement>( var_NameServer );
		}
		
		/// <summary>
		/// Container Class for NameServerElement
		/// </summary>
		[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class NameServerElement
		{
			
			/// <summary>
			/// The four octets of one entry, kept in the order they appear in the frame, B1 first.
			/// </summary>
			private System.Byte m_ipB1;
			
			private System.Byte m_ipB2;
			
			private System.Byte m_ipB3;
			
			private System.Byte m_ipB4;
			
			/// <summary>
			/// First Octet
			/// </summary>
			public System.Byte IP_B1
			{
				get
				{
					return this.m_ipB1;
				}
				
				internal set
				{
					this.m_ipB1 = value;
				}
			}
			
			/// <summary>
			/// Second Octet
			/// </summary>
			public System.Byte IP_B2
			{
				get
				{
					return this.m_ipB2;
				}
				
				internal set
				{
					this.m_ipB2 = value;
				}
			}
			
			/// <summary>
			/// Third Octet
			/// </summary>
			public System.Byte IP_B3
			{
				get
				{
					return this.m_ipB3;
				}
				
				internal set
				{
					this.m_ipB3 = value;
				}
			}
			
			/// <summary>
			/// Fourth Octet
			/// </summary>
			public System.Byte IP_B4
			{
				get
				{
					return this.m_ipB4;
				}
				
				internal set
				{
					this.m_ipB4 = value;
				}
			}
			
			/// <summary>
			/// Decoding of NameServerElement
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
				// Reads exactly four bytes in sequence. For frame bytes 1 2 3 4 this gives IP_B1=1
				// and IP_B4=4.
				this.IP_B1 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				this.IP_B2 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				this.IP_B3 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				this.IP_B4 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			}
		}
	}
}
