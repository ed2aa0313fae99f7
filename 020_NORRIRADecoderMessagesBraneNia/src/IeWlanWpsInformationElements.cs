namespace NORRIRA.Decoder.Messages.BraneNia{
using System;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
	[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeWlanWpsInformationElements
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
		
		private IeWlanWpsInformationElements.TagCONTAIN_DATA m_optionalCONTAIN_DATA;
		
		/// <summary>
		///		WPS information elements */

		public IeWlanWpsInformationElements.TagCONTAIN_DATA OptionalCONTAIN_DATA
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
		
		private IeWlanWpsInformationElements.TagEMPTY m_optionalEMPTY;
		
		/// <summary>
		///		Empty */

		public IeWlanWpsInformationElements.TagEMPTY OptionalEMPTY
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
				IeWlanWpsInformationElements.TagCONTAIN_DATA ins_CONTAIN_DATA = new IeWlanWpsInformationElements.TagCONTAIN_DATA();
				ins_CONTAIN_DATA.Decode(frame, cursor, context, this.IeiLength);
				this.OptionalCONTAIN_DATA = ins_CONTAIN_DATA;
			}
			else
			{
				// Decode EMPTY
				IeWlanWpsInformationElements.TagEMPTY ins_EMPTY = new IeWlanWpsInformationElements.TagEMPTY();
				ins_EMPTY.Decode(frame, cursor, context);
				this.OptionalEMPTY = ins_EMPTY;
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagCONTAIN_DATA
		{
			
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_iEData;
			
			/// <summary>
			///		IE Data
			/// Refer to the Wi-Fi Simple configuration reference document price of IE frame. */

			public System.Collections.ObjectModel.ReadOnlyCollection<byte> IEData
			{
				get
				{
					if ((this.m_iEData == null))
					{
						this.m_iEData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return this.m_iEData;
				}
				internal set
				{
					this.m_iEData = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
			{
				cursor.PushBitLimit((IeiLength * 8));
				try
				{
					System.Collections.Generic.List<byte> listIEData = new System.Collections.Generic.List<byte>();
					while ((cursor.BitsLeft > 7))
					{
						listIEData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					this.IEData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(listIEData);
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
