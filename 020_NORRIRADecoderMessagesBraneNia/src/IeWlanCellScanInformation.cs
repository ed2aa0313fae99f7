namespace NORRIRA.Decoder.Messages.BraneNia{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
	[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeWlanCellScanInformation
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
		
		private IeWlanCellScanInformation.TagCONTAIN_DATA m_optionalCONTAIN_DATA;
		
		/// <summary>
		///		WLAN cell Information */

		public IeWlanCellScanInformation.TagCONTAIN_DATA OptionalCONTAIN_DATA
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
		
		private IeWlanCellScanInformation.TagEMPTY m_optionalEMPTY;
		
		/// <summary>
		///		WLAN cell Empty */

		public IeWlanCellScanInformation.TagEMPTY OptionalEMPTY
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
				IeWlanCellScanInformation.TagCONTAIN_DATA ins_CONTAIN_DATA = new IeWlanCellScanInformation.TagCONTAIN_DATA();
				ins_CONTAIN_DATA.Decode(frame, cursor, context, this.IeiLength);
				this.OptionalCONTAIN_DATA = ins_CONTAIN_DATA;
			}
			else
			{
				// Decode EMPTY
				IeWlanCellScanInformation.TagEMPTY ins_EMPTY = new IeWlanCellScanInformation.TagEMPTY();
				ins_EMPTY.Decode(frame, cursor, context);
				this.OptionalEMPTY = ins_EMPTY;
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagCONTAIN_DATA
		{
			
			private byte m_channel;
			
			/// <summary>
			///		Channel: Channel number of the cell */

			public byte Channel
			{
				get
				{
					return this.m_channel;
				}
				internal set
				{
					this.m_channel = value;
				}
			}
			
			private sbyte m_rssi;
			
			/// <summary>
			///		RSSI: Signal power of the cell in dBm */

			public sbyte RSSI
			{
				get
				{
					return this.m_rssi;
				}
				internal set
				{
					this.m_rssi = value;
				}
			}
			
			private IeTvpWlanMacAdr m_bssid;
			
			/// <summary>
			///		BSSID: BSSID of the cell */

			public IeTvpWlanMacAdr BSSID
			{
				get
				{
					return this.m_bssid;
				}
				internal set
				{
					this.m_bssid = value;
				}
			}
			
			private byte m_type;
			
			/// <summary>
			///		Type: WLAN cell type		0x00		Infrastructure BSS		0x01		Independent BSS		0xFF		None */

			public byte Type
			{
				get
				{
					return this.m_type;
				}
				internal set
				{
					this.m_type = value;
				}
			}
			
			private byte m_wmmSupported;
			
			/// <summary>
			///		WMM_Supported */

			public byte WMM_Supported
			{
				get
				{
					return this.m_wmmSupported;
				}
				internal set
				{
					this.m_wmmSupported = value;
				}
			}
			
			private IeWlanCellScanInformation.TagCONTAIN_DATA.TagSSID_CONTENT m_optionalSSID_CONTENT;
			
			/// <summary>
			///		SSID_CONTENT */

			public IeWlanCellScanInformation.TagCONTAIN_DATA.TagSSID_CONTENT OptionalSSID_CONTENT
			{
				get
				{
					return this.m_optionalSSID_CONTENT;
				}
				internal set
				{
					this.m_optionalSSID_CONTENT = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
			{
				
				// Decode Channel
				this.Channel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				// Decode RSSI
				this.RSSI = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				
				// Decode BSSID
				IeTvpWlanMacAdr ins_BSSID = new IeTvpWlanMacAdr();
				ins_BSSID.Decode(frame, cursor, context);
				this.BSSID = ins_BSSID;
				
				// Decode Type
				this.Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				// Decode WMM_Supported
				this.WMM_Supported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				// IF IeiLength - 10 > 0
				if (((IeiLength - 10) > 0))
				{
					// Decode SSID_CONTENT
					IeWlanCellScanInformation.TagCONTAIN_DATA.TagSSID_CONTENT ins_SSID_CONTENT = new IeWlanCellScanInformation.TagCONTAIN_DATA.TagSSID_CONTENT();
					ins_SSID_CONTENT.Decode(frame, cursor, context, IeiLength);
					this.OptionalSSID_CONTENT = ins_SSID_CONTENT;
				}
			}
			
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagSSID_CONTENT
			{
				
				private IeAsciiString_8bit m_ssid;
				
				/// <summary>
				///		SSID: SSID of the cell */

				public IeAsciiString_8bit SSID
				{
					get
					{
						return this.m_ssid;
					}
					internal set
					{
						this.m_ssid = value;
					}
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
				{
					
					// Decode SSID
					IeAsciiString_8bit ins_SSID = new IeAsciiString_8bit();
					ins_SSID.Decode(frame, cursor, context, ((ushort)((IeiLength - 10))));
					this.SSID = ins_SSID;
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
