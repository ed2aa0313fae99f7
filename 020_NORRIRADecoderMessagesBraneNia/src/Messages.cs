#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
	/// <summary>
	///  <para>
	///  Contains UARFCN numbers to be scanned. Contents are set by single IEs.
	///  <list type="table">
	///		<listheader>
	///			<term>Key</term>
	///			<description>Description</description>
	///		</listheader>
	///		<item>
	///			<term>UARFCN Start</term>
	///			<description>UARFCN number from which the terminal shall start to scan. One IE set UARFCN Start = UARFCN Stop.</description>
	///		</item>
	///		<item>
	///			<term>UARFCN Stop</term>
	///			<description>UARFCN number where the terminal shall stop scan.</description>
	///		</item>
	///
	///  </list>
	///
	/// </para>
	///  <para>
	///	    Unsigned integer whose unit is defined by X (X = 1, 2 and 4 byte).
	///		Subclauses are denoted with j. These subclauses shall be repeated for i = 1 to p,
	///		where p = the rest of IE length / X (by doing this there is possible that the rest length is not integral with X).
	///		</para>
	///  </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCWcdmaUarfcnInterval
	{
		private byte ie;
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE emptyset;
		private ReadOnlyCollection<UARFCNListElement> uarfcnList;

		 /// <summary>
	    /// The total length in bytes of related contents. Range 1 - 255.
		///
		/// </summary>
		public  byte IELength
		{
			get
			{
				return this.ie;
			}
			internal set
			{
				this.ie = value;
			}
		}
		/// <summary>
	    /// Used to represent an empty set of values. Will not be presented for normal messages,
	    /// adds an ASN.1 value "Empty" to a sequence if detected for backward ASN.1 encoding
		///
		/// </summary>
		public  NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalempty
		{
			get
			{
				return this.emptyset;
			}
			internal set
			{
				this.emptyset = value;
			}
		}
		/// <summary>
	    /// Optional Information Element of type UARFCN List Element. Minimum occurrence is 0 and maximum occurrence is unbounded.
		///
		/// </summary>
		public  ReadOnlyCollection<UARFCNListElement> OptionalUARFCNList
		{
			get
			{
				return this.uarfcnList;
			}
			internal set
			{
				this.uarfcnList = value;
			}
		}
		public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.IELength  * 8);
			try
			{
				// IELength will have a value of 0 when an empty bit set set is send. Well not for real,
				// then it is a long string of 0 but we can not decode it that way. At least it will not
				// do any harm since if we get a 0 byte then we know how to handle it.
				if (this.IELength == 0)
				{
					NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalempty = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
					optionalempty.Decode(frame, cursor, context);
					this.Optionalempty = optionalempty;
				}
				else
				{
					List<UARFCNListElement> optionalUARFCNList = new List<UARFCNListElement>(10);
					for (int i = 0; i < 10 && cursor.BitsLeft > 31; i++)
					{
						UARFCNListElement element = new UARFCNListElement();
						element.Decode(frame, cursor, context);
						optionalUARFCNList.Add(element);
					}
					this.OptionalUARFCNList = new ReadOnlyCollection<UARFCNListElement>(optionalUARFCNList);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class UARFCNListElement
		{
			private ushort uarfcnStart;
			private ushort uarfcnStop;

			/// <summary>
		    /// 2 bytes
		    ///
		    /// </summary>
		    public ushort UARFCNStart
		    {
				get
				{
			        return this.uarfcnStart;
				}
				internal set
				{
			        this.uarfcnStart = value;
				}
		    }
		    public ushort UARFCNStop
		    {
				get
				{
			        return this.uarfcnStop;
				}
				internal set
				{
			        this.uarfcnStop = value;
				}
		    }
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
		        this.UARFCNStart = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	            this.UARFCNStop = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
	}

	/// <summary>
	/// For WCDMA scanning. Contains requested mode.
	/// <list type="table">
		/// <listheader>
			/// <term>Value</term>
			/// <description>Description</description>
		/// </listheader>
		/// <item>
			/// <term>0x01</term>
			/// <description>Universal Mobile Telecommunications System (UMTS) single frequency scan</description>
		/// </item>
		/// <item>
			/// <term>0x02</term>
			/// <description>UMTS multi-frequency'</description>
		/// </item>
		/// <item>
			/// <term>0x03</term>
			/// <description>UMTS multi-frequency extended</description>
		/// </item>
		/// <item>
			/// <term>0x04</term>
			/// <description>UMTS scan for handover</description>
		/// </item>
		/// <item>
			/// <term>0x05 - 0FF</term>
			/// <description>Reserved for future use</description>
		/// </item>
	/// </list>
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCWcdmaSnapShot
	{
		private byte ie;
		private ushort mode;

		 /// <summary>
	    /// The total length in bytes of related contents.
		///
		/// </summary>
		public  byte IELength
		{
			get
			{
				return this.ie;
			}
			internal set
			{
				this.ie = value;
			}
		}
		 /// <summary>
	    /// Determine UMTS scanning mode. Mandatory Information Element of type UInt16.
		///
		/// </summary>
		public  ushort Mode
		{
			get
			{
				return this.mode;
			}
			internal set
			{
				this.mode = value;
			}
		}
		public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
	        this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        this.Mode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
	/// <summary>
	/// <para>
	/// For UMTS scanning. Contains configuration for BCH scanning.
	/// </para>
	/// <para>
	/// The GALSAREN/MNC are stored in 3 bytes with format 0x00MMCC
	/// (example of GALSAREN=240, MNC=80 would be: 0x0000f048)
	/// </para>
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCWcdmaBchParameters
	{
		private byte ie;
		private ushort mode;
		private ushort topNcount;
		private ushort timeout;
		private uint bCHMask;

		 /// <summary>
	    /// The total length in bytes of related contents.
		///
		/// </summary>
		public  byte IELength
		{
			get
			{
				return this.ie;
			}
			internal set
			{
				this.ie = value;
			}
		}
		 /// <summary>
	    /// Determine UMTS BCH scanning mode. Mandatory Information Element of type UInt16.
		///
		/// </summary>
		public  ushort Mode
		{
			get
			{
				return this.mode;
			}
			internal set
			{
				this.mode = value;
			}
		}
		/// <summary>
	    /// Number of TOP N handover candidates to read in parameter. Mandatory Information Element of type UInt16.
		///
		/// </summary>
		public  ushort TopNcount
		{
			get
			{
				return this.topNcount;
			}
			internal set
			{
				this.topNcount = value;
			}
		}
		 /// <summary>
	    /// Timeout in milliseconds for corresponding timer in UE. Mandatory Information Element of type UInt16.
		///
		/// </summary>
		public  ushort Timeout
		{
			get
			{
				return this.timeout;
			}
			internal set
			{
				this.timeout = value;
			}
		}
		 /// <summary>
	    /// BCHMask for manual scanning Mandatory Information Element of type UInt32.
		///
		/// </summary>
		public  uint BCHMask
		{
			get
			{
				return this.bCHMask;
			}
			internal set
			{
				this.bCHMask = value;
			}
		}
		public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
	        this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        this.Mode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	        this.TopNcount = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	        this.Timeout = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	        this.BCHMask = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
	/// <summary>
	/// <para>
	/// This IE include voice codec setting for GSM channel.
	/// </para>
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCGsmVoiceCodecSupport
	{
		private byte ie;
		private byte capability;

		 /// <summary>
	    /// Total length in bytes of related contents.
		///
		/// </summary>
		public  byte IELength
		{
			get
			{
				return this.ie;
			}
			internal set
			{
				this.ie = value;
			}
		}
		 /// <summary>
	    /// Defines voice codecs the UE is capable. Mandatory Information Element of type byte. This IE can be coded on one byte only.
		///<para>
		///Generic name: GERAN Channel Requests
		///</para>
		///<para>
		///<b>Format R,E(7-5)C,E(4-3)V,E(2-1) III BIT 0:  0  Not Restricted or Undefined (speech channel capability is not restricted) BITS 7-1:  0  Spare BIT 0:  1  Restricted (only independent switching of the uplink of the speech channel should be used) BITS 4-3:  0  Next change allowed in UE 0:  1  HR voice version 1 are supported BITS 4-3:  1  Spare 0:  Next change allowed in UE 1:  HR voice version 1 and 2 are supported BITS 2-1:  0  Spare 0:  Next change allowed in UE 1:  EFR are supported BITS 7-1:  00  Spare BIT 0:  0  AMRFR are supported BIT 0:  1  HR are supported BITS 7-1:  00  Spare BIT 0:  0  AMRHR are supported BIT 0:  1  FR are supported BITS 7-1:  0000000  Spare BIT 0:  0  AMRHR are supported BIT 0:  1  FR are supported</b>
		///</para>
		/// </summary>
		public  byte Capability
		{
			get
			{
				return this.capability;
			}
			internal set
			{
				this.capability = value;
			}
		}
		public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
	        this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        this.Capability = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
	/// <summary>
	/// <para>
	/// Only used in geran scanning operations!
	/// </para>
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCGsmScanMode
	{
		private byte ie;
		private byte scanModeValue;

		 /// <summary>
	    /// Total length in bytes of related contents.
		///
		/// </summary>
		public  byte IELength
		{
			get
			{
				return this.ie;
			}
			internal set
			{
				this.ie = value;
			}
		}
		 /// <summary>
	    /// Only used in geran scanning operations! Mandatory Information Element of type byte. This IE can be coded on one byte only.
		///<para>
		///Generic name: Scan Mode
		///</para>
		///<para>
		///<b>scanMode where 1 == continuous scanning and 2 == manual scanning.</b>
		///</para>
		/// </summary>
		public  byte scanMode
		{
			get
			{
				return this.scanModeValue;
			}
			internal set
			{
				this.scanModeValue = value;
			}
		}
		public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
	        this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        this.scanMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
	/// <summary>
	/// Specify message to be discarded.
	/// <para>
	/// <b>Origin: </B>R4I
	/// </para>
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCUasMessageDiscard
	{
		private byte uasMessageLength;
		private IeTvpContentArray contents;

		 /// <summary>
	    /// Length of Information Element. Mandatory Information Element of type byte. This IE can be coded on one byte only.
		///
		/// </summary>
		public  byte IELength
		{
			get
			{
				return this.uasMessageLength;
			}
			internal set
			{
				this.uasMessageLength = value;
			}
		}
		 /// <summary>
	    /// UAS message to be discarded. Mandatory Information Element of type IeTvpContentArray.
		///
		/// </summary>
		public  IeTvpContentArray Contents
		{
			get
			{
				return this.contents;
			}
			internal set
			{
				this.contents = value;
			}
		}
		public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
	        this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.IELength  * 8);
			try
			{
				IeTvpContentArray contents = new IeTvpContentArray();
				contents.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
				this.Contents = contents;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
	/// <summary>
	/// Octet string of the W-CDMA
	///
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCWcdmaHspaCapabilityParameters
	{
		private byte ie;
		private byte hSPACapability;
		private TagHSDPA_CAT tagHSDPA_CAT;

		 /// <summary>
	    /// The total length in bytes of related contents. Mandatory Information Element of type Byte.
		///
		/// </summary>
		public  byte IELength
		{
			get
			{
				return this.ie;
			}
			internal set
			{
				this.ie = value;
			}
		}
		/// <summary>
	    /// HSPA capability in bit format  Mandatory Information Element of type byte. This IE can be coded on one byte only.
		///<para>
		///Generic name: HSPACapability
		///</para>
		///<para>
		///<b>Format BIT 0:  Low bit of HSDPA category number Value '01': BIT 1:  0  Not used Value '10, 11, 100, 101, 110 and 111': BITS 2-1:  00  High bits of HSDPA category number All the other bits are reserved for HSUPA capabilities in the future. HSUPA category is coded in optional HSPA category  IE. All the other bits in IE is also reserved in the future.</b>
		///</para>
		/// </summary>
		public  byte HSPACapability
		{
			get
			{
				return this.hSPACapability;
			}
			internal set
			{
				this.hSPACapability = value;
			}
		}
		/// <summary>
	    /// Levels of the device HSPA capabilities, see G-CDMA document below. Optional Information Element of type HSDPATagHSDPA_CAT.
		///<para>
		///Generic name: WCDMA HSPA Capability
		///</para>
		/// </summary>
		public  TagHSDPA_CAT OptionalHSDPA_CAT
		{
			get
			{
				return this.tagHSDPA_CAT;
			}
			internal set
			{
				this.tagHSDPA_CAT = value;
			}
		}
		public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
	        this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        this.HSPACapability = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        if (this.IELength > 1)
	        {
				TagHSDPA_CAT optionalHSDPA_CAT = new TagHSDPA_CAT();
				optionalHSDPA_CAT.Decode(frame, cursor, context, this.IELength);
				this.OptionalHSDPA_CAT = optionalHSDPA_CAT;
			}
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHSDPA_CAT
		{
			private byte hSDPACategory;
			private TagHSUPA_CAT tagHSUPA_CAT;

			/// <summary>
		    /// HSPA category defined by WCDMA, one byte value	Mandatory Information Element of type Byte. This IE can be coded on one byte only.
		    ///<para>
		    ///<b>HSDPA category </b>
		    ///	0x01 - Category 1 as defined in 3GPP TS 25.306.
		    ///</para>
		    ///	0x02 - Category 2 as defined in 3GPP TS 25.306.
			///	0x03 - Category 3 as defined in 3GPP TS 25.306.
			///	0x04 - Category 4 as defined in 3GPP TS 25.306.
			///	0x05 - Category 5 as defined in 3GPP TS 25.306.
			///	0x06 - Category 6 as defined in 3GPP TS 25.306.
			///	0x07 - Category 7 as defined in 3GPP TS 25.306.
			///	0x08 - Category 8 as defined in 3GPP TS 25.306.
			///	0x09 - Category 9 as defined in 3GPP TS 25.306.
			///	0x0a - Category 10 as defined in 3GPP TS 25.306.
			///	0x0b - Category 11 as defined in 3GPP TS 25.306.
			///	0x0c - Category 12 as defined in 3GPP TS 25.306.
			///	0x0d - Category 13 as defined in 3GPP TS 25.306.
			///	0x0e - Category 14 as defined in 3GPP TS 25.306.
			///	0x0f - Category 15 as defined in 3GPP TS 25.306.
			///	0x10 - Category 16 as defined in 3GPP TS 25.306.
			///
			///	Else - Reserved This IE can be coded on one byte only.
			/// </summary>
			public  byte HSDPACategory
			{
				get
				{
			        return this.hSDPACategory;
				}
				internal set
				{
			        this.hSDPACategory = value;
				}
			}
			/// <summary>
		    /// Only sent if multicode and/or UMTS frequency band differ from 1, too  Optional Information Element of type HSUPATagHSUPA_CAT.
		    ///
		    /// </summary>
		    public TagHSUPA_CAT OptionalHSUPA_CAT
		    {
				get
				{
			        return this.tagHSUPA_CAT;
				}
				internal set
				{
			        this.tagHSUPA_CAT = value;
				}
		    }
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IELength)
			{
		        this.HSDPACategory = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		        if (IELength > 2)
		        {
					TagHSUPA_CAT optionalHSUPA_CAT = new TagHSUPA_CAT();
					optionalHSUPA_CAT.Decode(frame, cursor, context);
					this.OptionalHSUPA_CAT = optionalHSUPA_CAT;
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagHSUPA_CAT
			{
				private byte hSUPACategory;

				/// <summary>
			    /// HSPA category, one byte value	Mandatory Information Element of type Byte. This IE can be coded on one byte only.
			    ///<para>
			    ///<b>HSUPA category </b>
			    ///</para>
			    ///	0x01 - Category 1 as defined in 3GPP TS 25.306.
				///	0x02 - Category 2 as defined in 3GPP TS 25.306.
				///	0x03 - Category 3 as defined in 3GPP TS 25.306.
				///	0x04 - Category 4 as defined in 3GPP TS 25.306.
				///	0x05 - Category 5 as defined in 3GPP TS 25.306.
				///	0x06 - Category 6 as defined in 3GPP TS 25.306.
				/// Else - Reserved
				///	This IE can be coded on one byte only.
				/// </summary>
				public  byte HSUPACategory
				{
					get
					{
				        return this.hSUPACategory;
					}
					internal set
					{
				        this.hSUPACategory = value;
					}
				}
				public   void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
		            this.HSUPACategory = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
		}
	}
}
#pragma warning restore 1591
