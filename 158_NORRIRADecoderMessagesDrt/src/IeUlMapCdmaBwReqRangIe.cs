using System;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// This class represents the IE (information element) UL-MAP CDMA BW Req/Rang IE.
	/// It has the following fields as defined by ulmap_cdma_bw_req_rang_ie in the Radyne Sentinel-ICD.
	/// Cid (ushort)
	///	Uiuc (ushort)
	///	OfdmaSymbolOffset (ushort)
	///	NumOfdmaSymbols (ushort)
	///	NumSubchannels (ushort)
	///	RangingMethod (IeRangingType)
	///	DedicatedRangingInd (byte)
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapCdmaBwReqRangIe
	{
		private ushort bck;
		
		private ushort bcl;
		
		private ushort bcm;
		
		private ushort bcn;
		
		private ushort bco;
		
		private IeRangingType bcp;
		
		private byte bcq;
		
		/// <summary>
		/// Gets the Cid.
		/// </summary>
		/// <value>
		/// The connection identifier (uint16).
		/// </value>
		public ushort Cid
		{
			get
			{
				return bck;
			}
			internal set
			{
				bck = value;
			}
		}
		
		/// <summary>
		/// Gets the Uiuc.
		/// </summary>
		/// <value>
		/// The system-defined interval usage code (uint8).<br/>
		/// Some possible Uiuc values are:
		/// <list type="bullet">
		/// <item>
		/// <description>FechNoFDD (0).</description>
		/// </item>
		/// <item>
		/// <description>FechFDD (3).</description>
		/// </item>
		/// <item>
		/// <description>FastFeedbackRegion (4).</description>
		/// </item>
		/// <item>
		/// <description>Extended Uiuc (14).</description>
		/// </item>
		/// <item>
		/// <description>Extended-2 Uiuc (15).</description>
		/// </item>
		/// </list>
		/// </value>
		public ushort Uiuc
		{
			get
			{
				return bcl;
			}
			internal set
			{
				bcl = value;
			}
		}
		
		/// <summary>
		/// Gets the OfdmaSymbolOffset.
		/// </summary>
		/// <value>
		/// OFDMA Symbol Offset (uint16) - offset of the symbol in which the burst starts. 
		/// Relative to the preamble’s symbol.
		/// </value>
		public ushort OfdmaSymbolOffset
		{
			get
			{
				return bcm;
			}
			internal set
			{
				bcm = value;
			}
		}
		
		/// <summary>
		/// Gets the NumOfdmaSymbols.
		/// </summary>
		/// <value>
		/// Number of OFDMA symbols in the burst (uint16).
		/// </value>
		public ushort NumOfdmaSymbols
		{
			get
			{
				return bcn;
			}
			internal set
			{
				bcn = value;
			}
		}
		
		/// <summary>
		/// Gets the NumSubchannels.
		/// </summary>
		/// <value>
		/// Number of subchannels (uint8).
		/// </value>
		public ushort NumSubchannels
		{
			get
			{
				return bco;
			}
			internal set
			{
				bco = value;
			}
		}
		
		/// <summary>
		/// Gets the RangingMethod.
		/// </summary>
		/// <value>
		/// <list type="bullet">
		/// <item>
		/// <description>Proposal 81: Ranging method = 1 or Ranging method = 0</description>
		/// </item>
		/// <item>
		/// <description>Dedicated Ranging Region = 0 - Ranging Method = 0</description>
		/// </item>
		/// <item>
		/// <description>Dedicated Ranging Region = 1 - Ranging Method = 1</description>
		/// </item>
		/// <item>
		/// <description>Sounding Based Ranging = 2</description>
		/// </item>
		/// </list>
		/// </value>
		public IeRangingType RangingMethod
		{
			get
			{
				return bcp;
			}
			internal set
			{
				bcp = value;
			}
		}
		
		/// <summary>
		/// Gets the DedicatedRangingInd.
		/// </summary>
		/// <value>
		/// Dedicated-Ranging-Instances field (1 byte), where:<br/>
		/// bit[7-5] = 0<br/>
		/// bit[4] = dedicated ranging region indication to indicate if the UL-MAP IE is 
		/// allocating a dedicated ranging bulk instance or sounding based ranging
		/// instance for the LORREVEX. When the LORREVEX receives this ranging region or sounding
		/// based ranging IE, it shall transmit upon the allocated UL-MAP IE using a 
		/// dedicated ranging method. Dedicated-Ranging-Indication: 0 – LORREVEX shall transmit
		/// the sounding based ranging information on the PCSE time-frequency resources.,
		/// 1-The LORREVEX shall transmit a dedicated ranging signal on the designated resources
		/// without any associated information bits.<br/>
		/// bit[3] = Off-PCSE (0), On-PCSE (1)<br/>
		/// bit[2..0] = OBBR carrying IE
		/// </value>
		public byte DedicatedRangingInd
		{
			get
			{
				return bcq;
			}
			internal set
			{
				bcq = value;
			}
		}
		
		/// <summary>
		/// Decode() is used to decode this IeUlMapCdmaBwReqRangIe message from the bit stream.
		/// The decoded contents are exposed to the message's public properties.
		/// </summary>
		/// <param name="frame">Radyne device-decoded UDP Data Frame</param>
		/// <param name="cursor">Pointer to the next unread word relative to the actual captured packets</param>
		/// <param name="context">Context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			{
				IeRangingType tmp_rangingMethod = new IeRangingType();
				tmp_rangingMethod.Decode(frame, cursor, context);
				RangingMethod = tmp_rangingMethod;
			}
			
			DedicatedRangingInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public IeUlMapCdmaBwReqRangIe()
		{
		}
	}
}
