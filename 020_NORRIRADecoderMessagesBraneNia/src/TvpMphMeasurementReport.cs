using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.CodeDom.Compiler;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using TIID = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Message class created from decoding BraneNia/Messages/Mph/MeasurementReport.xml
	/// </summary>
	[DisplayName("MPH Measurement Report")]
	[Serializable, MessageAttribute((TIID)37123), GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessageAttribute(0xE3, typeof(TvpMessage))]
	public class TvpMphMeasurementReport : TvpMessage
	{

		/// <summary>
		/// Expression used to obtain the identity of TvpMphMeasurementReport messages. Used internally by Cinder.
		/// </summary>
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// No further bits are inspected here, so every frame routed to this identity becomes a
			// TvpMphMeasurementReport.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMphMeasurementReport));
		}

		/// <summary>
		/// Factory thunk created for creating TvpMphMeasurementReport messages. Used internally by Cinder.
		/// </summary>
		new protected static Message CreateMessage(TIID identity, Frame data)
		{
			return new TvpMphMeasurementReport(identity, data);
		}

		/// <summary>
		/// Constructor used by Cinder, do not call directly
		/// </summary>
		protected TvpMphMeasurementReport(TIID identity, Frame data) : base(identity, data)
		{
		}
		#region Optional Information Elements
		
		/// <summary>
		/// Gets the Optional RssiMeasurement Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_RssiMeasurement OptionalRssiMeasurement
		{
			get
			{
				// Null means the element was not present in the frame. The setter is internal, so
				// only the decoder fills it.
				return _optionalRssiMeasurement;
			}
			internal set
			{
				_optionalRssiMeasurement = value;
			}
		}private IeMphMeasurementReport_RssiMeasurement _optionalRssiMeasurement;
		
		/// <summary>
		/// Gets the Optional Idle Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_Idle OptionalIdle
		{
			get
			{
				return _optionalIdle;
			}
			internal set
			{
				_optionalIdle = value;
			}
		}private IeMphMeasurementReport_Idle _optionalIdle;
		
		/// <summary>
		/// Gets the Optional Dedicated Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_Dedicated OptionalDedicated
		{
			get
			{
				return _optionalDedicated;
			}
			internal set
			{
				_optionalDedicated = value;
			}
		}private IeMphMeasurementReport_Dedicated _optionalDedicated;
		
		/// <summary>
		/// Gets the Optional Packet Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_Packet OptionalPacket
		{
			get
			{
				return _optionalPacket;
			}
			internal set
			{
				_optionalPacket = value;
			}
		}private IeMphMeasurementReport_Packet _optionalPacket;
		
		/// <summary>
		/// Gets the Optional GsmNeighbors Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_Neighbor OptionalGsmNeighbors
		{
			get
			{
				return _optionalGsmNeighbors;
			}
			internal set
			{
				_optionalGsmNeighbors = value;
			}
		}private IeMphMeasurementReport_Neighbor _optionalGsmNeighbors;
		
		/// <summary>
		/// Gets the Optional GsmNeighbors2 Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_Neighbor2 OptionalGsmNeighbors2
		{
			get
			{
				return _optionalGsmNeighbors2;
			}
			internal set
			{
				_optionalGsmNeighbors2 = value;
			}
		}private IeMphMeasurementReport_Neighbor2 _optionalGsmNeighbors2;
		
		/// <summary>
		/// Gets the Optional WcdmaNeighbors Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_WcdmaNeighbor OptionalWcdmaNeighbors
		{
			get
			{
				return _optionalWcdmaNeighbors;
			}
			internal set
			{
				_optionalWcdmaNeighbors = value;
			}
		}private IeMphMeasurementReport_WcdmaNeighbor _optionalWcdmaNeighbors;
		
		/// <summary>
		/// Gets the Optional WcdmaNeighbors2 Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_WcdmaNeighbor2 OptionalWcdmaNeighbors2
		{
			get
			{
				return _optionalWcdmaNeighbors2;
			}
			internal set
			{
				_optionalWcdmaNeighbors2 = value;
			}
		}private IeMphMeasurementReport_WcdmaNeighbor2 _optionalWcdmaNeighbors2;
		
		/// <summary>
		/// Gets the Optional MultiTxPower Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_MultiTxPower OptionalMultiTxPower
		{
			get
			{
				return _optionalMultiTxPower;
			}
			internal set
			{
				_optionalMultiTxPower = value;
			}
		}private IeMphMeasurementReport_MultiTxPower _optionalMultiTxPower;
		
		/// <summary>
		/// Gets the Optional BepType Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_BepType OptionalBepType
		{
			get
			{
				// BepType and BepType2 to BepType4 hold the same element type. They are filled in
				// that order from repeated tag-10 elements, so BepType2 is non-null only when
				// BepType is too.
				return _optionalBepType;
			}
			internal set
			{
				_optionalBepType = value;
			}
		}private IeMphMeasurementReport_BepType _optionalBepType;
		
		/// <summary>
		/// Gets the Optional BepType2 Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_BepType OptionalBepType2
		{
			get
			{
				return _optionalBepType2;
			}
			internal set
			{
				_optionalBepType2 = value;
			}
		}private IeMphMeasurementReport_BepType _optionalBepType2;
		
		/// <summary>
		/// Gets the Optional BepType3 Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_BepType OptionalBepType3
		{
			get
			{
				return _optionalBepType3;
			}
			internal set
			{
				_optionalBepType3 = value;
			}
		}private IeMphMeasurementReport_BepType _optionalBepType3;
		
		/// <summary>
		/// Gets the Optional BepType4 Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_BepType OptionalBepType4
		{
			get
			{
				return _optionalBepType4;
			}
			internal set
			{
				_optionalBepType4 = value;
			}
		}private IeMphMeasurementReport_BepType _optionalBepType4;
		
		/// <summary>
		/// Gets the Optional TchAdjScan Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_TchAdjScanData OptionalTchAdjScan
		{
			get
			{
				return _optionalTchAdjScan;
			}
			internal set
			{
				_optionalTchAdjScan = value;
			}
		}private IeMphMeasurementReport_TchAdjScanData _optionalTchAdjScan;
		
		/// <summary>
		/// Gets the Optional BcchAdjScan Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_BcchAdjScanData OptionalBcchAdjScan
		{
			get
			{
				return _optionalBcchAdjScan;
			}
			internal set
			{
				_optionalBcchAdjScan = value;
			}
		}private IeMphMeasurementReport_BcchAdjScanData _optionalBcchAdjScan;
		
		/// <summary>
		/// Gets the Optional DirectScan Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_DirectScanData OptionalDirectScan
		{
			get
			{
				return _optionalDirectScan;
			}
			internal set
			{
				_optionalDirectScan = value;
			}
		}private IeMphMeasurementReport_DirectScanData _optionalDirectScan;
		
		/// <summary>
		/// Gets the Optional RxlevScan2 Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_RxlevScanData2 OptionalRxlevScan2
		{
			get
			{
				return _optionalRxlevScan2;
			}
			internal set
			{
				_optionalRxlevScan2 = value;
			}
		}private IeMphMeasurementReport_RxlevScanData2 _optionalRxlevScan2;
		
		/// <summary>
		/// Gets the Optional GSM_IRAT_Measurement Information Element. Returns null if not present.
		/// </summary>
		public IeMphMeasurementReport_GSM_IRAT_Measurement OptionalGSM_IRAT_Measurement
		{
			get
			{
				return _optionalGSM_IRAT_Measurement;
			}
			internal set
			{
				_optionalGSM_IRAT_Measurement = value;
			}
		}private IeMphMeasurementReport_GSM_IRAT_Measurement _optionalGSM_IRAT_Measurement;
		#endregion
		
		#region Decoder
		
		/// <summary>
		/// DO NOT USE - For Cinder Internal Use Only
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The parent's part of the frame is decoded first, so the optional elements below are
			// read from wherever the base decoder leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			
			// Each pass tries the checks in order. The first empty slot whose tag matches the next
			// 8 bits is decoded, and then the pass starts again from the top. Because a restart
			// always fills a slot that was null, there can be at most 17 restarts, so the loop
			// always ends.
			bool decode = true;
			// Elements may arrive in any order on the wire, since every match restarts the scan.
			// Order matters only among the four BepType slots, which share one tag.
			while (decode)
			{
				// Inspect RssiMeasurement
				if(OptionalRssiMeasurement==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					{
						// A fresh element is built for each match, so the property never holds a
						// partly decoded object from a previous frame.
						var informationElement = new IeMphMeasurementReport_RssiMeasurement();
						// The element reads its own body from the shared cursor. The next tag
						// check starts wherever this call leaves the cursor.
						informationElement.Decode(frame, cursor, context);
						// The slot is assigned only after Decode returns. If Decode throws, the
						// slot stays null and no later element is read.
						OptionalRssiMeasurement = informationElement;
					}
					// Restarting from the top, instead of falling through, lets a later element
					// match a slot that was checked earlier in this pass.
					continue;
				}
				
				// Inspect Idle
				if(OptionalIdle==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					{
						var informationElement = new IeMphMeasurementReport_Idle();
						informationElement.Decode(frame, cursor, context);
						OptionalIdle = informationElement;
					}
					// A second element with an already used tag finds its slot filled and matches
					// nothing, so decoding stops there. Any bytes left after it stay unread.
					continue;
				}
				
				// Inspect Dedicated
				if(OptionalDedicated==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					{
						var informationElement = new IeMphMeasurementReport_Dedicated();
						informationElement.Decode(frame, cursor, context);
						OptionalDedicated = informationElement;
					}
					continue;
				}
				
				// Inspect Packet
				if(OptionalPacket==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
				{
					{
						var informationElement = new IeMphMeasurementReport_Packet();
						informationElement.Decode(frame, cursor, context);
						OptionalPacket = informationElement;
					}
					continue;
				}
				
				// Inspect GsmNeighbors
				if(OptionalGsmNeighbors==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
				{
					{
						var informationElement = new IeMphMeasurementReport_Neighbor();
						informationElement.Decode(frame, cursor, context);
						OptionalGsmNeighbors = informationElement;
					}
					continue;
				}
				
				// Inspect GsmNeighbors2
				if(OptionalGsmNeighbors2==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
				{
					{
						var informationElement = new IeMphMeasurementReport_Neighbor2();
						informationElement.Decode(frame, cursor, context);
						OptionalGsmNeighbors2 = informationElement;
					}
					continue;
				}
				
				// Inspect WcdmaNeighbors
				if(OptionalWcdmaNeighbors==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
				{
					{
						var informationElement = new IeMphMeasurementReport_WcdmaNeighbor();
						informationElement.Decode(frame, cursor, context);
						OptionalWcdmaNeighbors = informationElement;
					}
					continue;
				}
				
				// Inspect WcdmaNeighbors2
				if(OptionalWcdmaNeighbors2==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u))
				{
					{
						var informationElement = new IeMphMeasurementReport_WcdmaNeighbor2();
						informationElement.Decode(frame, cursor, context);
						OptionalWcdmaNeighbors2 = informationElement;
					}
					continue;
				}
				
				// Inspect MultiTxPower
				if(OptionalMultiTxPower==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9u))
				{
					{
						var informationElement = new IeMphMeasurementReport_MultiTxPower();
						informationElement.Decode(frame, cursor, context);
						OptionalMultiTxPower = informationElement;
					}
					continue;
				}
				
				// Inspect BepType
				if(OptionalBepType==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
				{
					{
						var informationElement = new IeMphMeasurementReport_BepType();
						informationElement.Decode(frame, cursor, context);
						// Tag 10 is shared by four slots. The first tag-10 element seen fills
						// BepType, the second fills BepType2, and so on in check order.
						OptionalBepType = informationElement;
					}
					continue;
				}
				
				// Inspect BepType2
				if(OptionalBepType2==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
				{
					{
						// This slot is reached only after BepType is filled, because the checks
						// above it use the same tag and come first.
						var informationElement = new IeMphMeasurementReport_BepType();
						informationElement.Decode(frame, cursor, context);
						OptionalBepType2 = informationElement;
					}
					continue;
				}
				
				// Inspect BepType3
				if(OptionalBepType3==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
				{
					{
						// Likewise, this slot is reached only once BepType and BepType2 are
						// filled.
						var informationElement = new IeMphMeasurementReport_BepType();
						informationElement.Decode(frame, cursor, context);
						OptionalBepType3 = informationElement;
					}
					continue;
				}
				
				// Inspect BepType4
				if(OptionalBepType4==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
				{
					{
						// A fifth tag-10 element finds all four BepType slots filled, matches
						// nothing, and ends decoding.
						var informationElement = new IeMphMeasurementReport_BepType();
						informationElement.Decode(frame, cursor, context);
						OptionalBepType4 = informationElement;
					}
					continue;
				}
				
				// Inspect TchAdjScan
				if(OptionalTchAdjScan==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11u))
				{
					{
						var informationElement = new IeMphMeasurementReport_TchAdjScanData();
						informationElement.Decode(frame, cursor, context);
						OptionalTchAdjScan = informationElement;
					}
					continue;
				}
				
				// Inspect BcchAdjScan
				if(OptionalBcchAdjScan==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12u))
				{
					{
						var informationElement = new IeMphMeasurementReport_BcchAdjScanData();
						informationElement.Decode(frame, cursor, context);
						OptionalBcchAdjScan = informationElement;
					}
					continue;
				}
				
				// Inspect DirectScan
				if(OptionalDirectScan==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13u))
				{
					{
						var informationElement = new IeMphMeasurementReport_DirectScanData();
						informationElement.Decode(frame, cursor, context);
						OptionalDirectScan = informationElement;
					}
					continue;
				}
				
				// Inspect RxlevScan2
				if(OptionalRxlevScan2==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 15u))
				{
					{
						// Tag 15 follows tag 13 in these checks. No slot here takes tag 14, so an
						// element carrying 14 ends decoding.
						var informationElement = new IeMphMeasurementReport_RxlevScanData2();
						informationElement.Decode(frame, cursor, context);
						OptionalRxlevScan2 = informationElement;
					}
					continue;
				}
				
				// Inspect GSM_IRAT_Measurement
				if(OptionalGSM_IRAT_Measurement==null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16u))
				{
					{
						// This is the highest tag checked. Any tag above 16, or 0, matches no slot
						// and ends the loop.
						var informationElement = new IeMphMeasurementReport_GSM_IRAT_Measurement();
						informationElement.Decode(frame, cursor, context);
						OptionalGSM_IRAT_Measurement = informationElement;
					}
					continue;
				}
				
				// Reached only when no empty slot matches the next 8 bits, including when the data
				// is exhausted. Slots not found stay null, which callers read as absent.
				decode = false;
			}
		}
		#endregion
	}
}
