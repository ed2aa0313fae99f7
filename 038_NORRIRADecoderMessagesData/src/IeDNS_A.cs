namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/// <summary>
	/// DNS A(address)/NS(Name Server)/CNAME(Canonical name | alias) Response field
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDNS_A
	{
		/// <summary>
		/// Trunc = false
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDNS_A_NON_TRUNC
		{
			#region Attribute AddrB1
			
			private byte m_addrB1;
			
			public byte AddrB1
			{
				get
				{
					return m_addrB1;
				}
				
				internal set
				{
					m_addrB1 = value;
				}
			}
			#endregion
			
			#region Attribute AddrB2
			
			private byte m_addrB2;
			
			public byte AddrB2
			{
				get
				{
					return m_addrB2;
				}
				
				internal set
				{
					m_addrB2 = value;
				}
			}
			#endregion
			
			#region Attribute AddrB3
			
			private byte m_addrB3;
			
			public byte AddrB3
			{
				get
				{
					return m_addrB3;
				}
				
				internal set
				{
					m_addrB3 = value;
				}
			}
			#endregion
			
			#region Attribute AddrB4
			
			private byte m_addrB4;
			
			public byte AddrB4
			{
				get
				{
					return m_addrB4;
				}
				
				internal set
				{
					m_addrB4 = value;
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
				AddrB1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				AddrB2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				AddrB3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				AddrB4 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
		
		#region Attribute OptionalDNS_A_NON_TRUNC
		
		private NORRIRA.Decoder.Messages.Data.IeDNS_A.TagDNS_A_NON_TRUNC m_optionalDNS_A_NON_TRUNC;
		public NORRIRA.Decoder.Messages.Data.IeDNS_A.TagDNS_A_NON_TRUNC OptionalDNS_A_NON_TRUNC
		{
			get
			{
				return m_optionalDNS_A_NON_TRUNC;
			}
			
			internal set
			{
				m_optionalDNS_A_NON_TRUNC = value;
			}
		}
		#endregion
		
		#region Attribute OptionalTruncated2
		
		private IeConsumeAllRemainingBits m_optionalTruncated2;
		public IeConsumeAllRemainingBits OptionalTruncated2
		{
			get
			{
				return m_optionalTruncated2;
			}
			
			internal set
			{
				m_optionalTruncated2 = value;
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
			if (cursor.BitsLeft >= 32)
			{
				TagDNS_A_NON_TRUNC tempOptionalDNS_A_NON_TRUNC = new TagDNS_A_NON_TRUNC();
				tempOptionalDNS_A_NON_TRUNC.Decode(frame, cursor, context);
				OptionalDNS_A_NON_TRUNC = tempOptionalDNS_A_NON_TRUNC;
			}
			else
			{
				IeConsumeAllRemainingBits tempOptionalTruncated2 = new IeConsumeAllRemainingBits();
				tempOptionalTruncated2.Decode(frame, cursor, context);
				OptionalTruncated2 = tempOptionalTruncated2;
			}
		}
	}
}
