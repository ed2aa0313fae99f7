namespace NORRIRA.Decoder.Messages.BraneNia{
using System;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
	[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeWlanSupportedRateSet
	{
		
		private byte m_ieiLength;
		
		/// <summary>
		///		Length of Information Element Identifier: Length of the Information Element Identifier 
		/// coded as#@fo Octet 2. Equivalent to L defined in GSM 04.07 [8].	Information Element Identifier: Octet 2 of 
		/// the information element.#@	Coding depends on the context of the information element. */

		public byte IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}
			internal set
			{
				this.m_ieiLength = value;
			}
		}
		
		private IeWlanSupportedRateSet.TagCONTAIN_DATA m_optionalCONTAIN_DATA;
		
		/// <summary>
		///		WLAN Supported Rate Set */

		public IeWlanSupportedRateSet.TagCONTAIN_DATA OptionalCONTAIN_DATA
		{
			get
			{
				return this.m_optionalCONTAIN_DATA;
			}
			internal set
			{
				this.m_optionalCONTAIN_DATA = value;
			}
		}
		
		private IeWlanSupportedRateSet.TagEMPTY m_optionalEMPTY;
		
		/// <summary>
		///		empty */

		public IeWlanSupportedRateSet.TagEMPTY OptionalEMPTY
		{
			get
			{
				return this.m_optionalEMPTY;
			}
			internal set
			{
				this.m_optionalEMPTY = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			// Decode IeiLength
			this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// IF IeiLength > 0
			if ((this.IeiLength > 0))
			{
				// Decode CONTAIN_DATA
				IeWlanSupportedRateSet.TagCONTAIN_DATA ins_CONTAIN_DATA = new IeWlanSupportedRateSet.TagCONTAIN_DATA();
				ins_CONTAIN_DATA.Decode(frame, cursor, context, this.IeiLength);
				this.OptionalCONTAIN_DATA = ins_CONTAIN_DATA;
			}
			else
			{
				// Decode EMPTY
				IeWlanSupportedRateSet.TagEMPTY ins_EMPTY = new IeWlanSupportedRateSet.TagEMPTY();
				ins_EMPTY.Decode(frame, cursor, context);
				this.OptionalEMPTY = ins_EMPTY;
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagCONTAIN_DATA
		{
			
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_rateSet;
			
			/// <summary>
			///		Wlan Supported rate
			/// Unit:  Mbits
			///		00:  NONE
			///		bit[0] - bit[6] : Rate / 500k
			///		bit[7] : RFU
			///		02:  
			///		04:  
			///		0C:  
			///		12:  
			///		18:  
			///		24:  
			///		30:  
			///		48:  
			///		60:  
			///		6C:  
			///		(Note) The rate is the value of bit[0] - bit[6] multiplied by 500k,
			///		i.e. Hex value 6C = 108, the rate value is 108 * 0.5Mbits = 54Mbits */

			public System.Collections.ObjectModel.ReadOnlyCollection<byte> RateSet
			{
				get
				{
					if ((this.m_rateSet == null))
					{
						this.m_rateSet = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return this.m_rateSet;
				}
				internal set
				{
					this.m_rateSet = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
			{
				cursor.PushBitLimit((IeiLength * 8));
				try
				{
					System.Collections.Generic.List<byte> listRateSet = new System.Collections.Generic.List<byte>();
					while ((cursor.BitsLeft > 7))
					{
						listRateSet.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					this.RateSet = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(listRateSet);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagEMPTY
		{
			
			private IeDummyIE m_empty;
			
			/// <summary>
			///		Empty */

			public IeDummyIE empty
			{
				get
				{
					return this.m_empty;
				}
				internal set
				{
					this.m_empty = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				// Decode empty
				IeDummyIE ins_empty = new IeDummyIE();
				ins_empty.Decode(frame, cursor, context);
				this.empty = ins_empty;
			}
		}
	}
}
