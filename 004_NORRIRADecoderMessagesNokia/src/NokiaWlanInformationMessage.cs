using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Message: NokiaWlanInformationMessage.
	/// </summary>
	[MessageAttribute((MessageIdentity)24322)]
	[Serializable]
	[DisplayName("WLAN Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(178, typeof(NokiaLegacyFtdMessage))]
	public class NokiaWlanInformationMessage : NokiaLegacyFtdMessage
	{
		private byte numberOfParameters;

		private IeNokiaFtdString wlanOwnMacAddr;

		private IeNokiaFtdString wlanHwVersion;

		private IeNokiaFtdString wlanFwVersion;

		private IeNokiaFtdString wlanSsid;

		private IeNokiaFtdString wlanApMacAddr;

		private IeNokiaFtdByte wlanChannel;

		private IeNokiaFtdByte wlanRssi;

		private IeNokiaFtdString wlanRates11B;

		private IeNokiaFtdString wlanRates11G;

		private IeNokiaFtdString wlanCapabilityLsb;

		private IeNokiaFtdString wlanCapabilityMsb;

		private IeNokiaFtdWord wlanUlThroughput;

		private IeNokiaFtdWord wlanDlThroughput;

		private IeNokiaFtdWord wlanUlBytes;

		private IeNokiaFtdWord wlanDlBytes;

		private IeNokiaFtdString wlanBlacklistAddr1;

		private IeNokiaFtdString wlanBlacklistAddr2;

		private IeNokiaFtdString wlanBlacklistAddr3;

		private IeNokiaFtdString wlanBlacklistAddr4;

		private TagUNKNOWN unknown;

		/// <summary>
		/// Gets the identifier of the message at the specified position.
		/// </summary>
		/// <param name="manager">The hierarchy manager from which to adapt.</param>
		/// <param name="cursor">The position which identifies the start of the message.</param>
		/// <param name="data">The data buffer.</param>
		/// <param name="context">The message identification context.</param>
		/// <returns>
		/// The message identifier (or MessageIdentity.Unknown) which used with at the given position.
		/// </returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWlanInformationMessage));
		}

		/// <summary>
		/// Gets the message at the specified position.
		/// </summary>
		/// <param name="identity">The identity of the message to create</param>
		/// <param name="data">The data buffer.</param>
		/// <returns>The message or null.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWlanInformationMessage(identity, data);
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		protected NokiaWlanInformationMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>Parameters</summary>
		public byte NumberOfParameters
		{
			get
			{
				return numberOfParameters;
			}
			internal set
			{
				numberOfParameters = value;
			}
		}

		/// <summary>
		/// WLAN - Own address
		///
		/// Own MAC address.
		/// </summary>
		public IeNokiaFtdString OptionalWlanOwnMacAddr
		{
			get
			{
				return wlanOwnMacAddr;
			}
			internal set
			{
				wlanOwnMacAddr = value;
			}
		}

		/// <summary>
		/// WLAN - HW version
		///
		/// Hardware version.
		/// </summary>
		public IeNokiaFtdString OptionalWlanHwVersion
		{
			get
			{
				return wlanHwVersion;
			}
			internal set
			{
				wlanHwVersion = value;
			}
		}

		/// <summary>
		/// WLAN - FW version
		///
		/// Firmware version.
		/// </summary>
		public IeNokiaFtdString OptionalWlanFwVersion
		{
			get
			{
				return wlanFwVersion;
			}
			internal set
			{
				wlanFwVersion = value;
			}
		}

		/// <summary>
		/// WLAN - SSID
		///
		/// Service set identification.
		/// </summary>
		public IeNokiaFtdString OptionalWlanSsid
		{
			get
			{
				return wlanSsid;
			}
			internal set
			{
				wlanSsid = value;
			}
		}

		/// <summary>
		/// WLAN - AP address
		///
		/// AP MAC address.
		/// </summary>
		public IeNokiaFtdString OptionalWlanApMacAddr
		{
			get
			{
				return wlanApMacAddr;
			}
			internal set
			{
				wlanApMacAddr = value;
			}
		}

		/// <summary>
		/// WLAN - channel
		///
		/// WLAN channel.
		/// </summary>
		public IeNokiaFtdByte OptionalWlanChannel
		{
			get
			{
				return wlanChannel;
			}
			internal set
			{
				wlanChannel = value;
			}
		}

		/// <summary>
		/// WLAN - RSSI level
		///
		/// WIFI RSSI level.
		/// </summary>
		public IeNokiaFtdByte OptionalWlanRssi
		{
			get
			{
				return wlanRssi;
			}
			internal set
			{
				wlanRssi = value;
			}
		}

		/// <summary>
		/// WLAN - 11b rates
		///
		/// Supported rates in answer to probe request
		/// 802.11b
		/// </summary>
		public IeNokiaFtdString OptionalWlanRates11B
		{
			get
			{
				return wlanRates11B;
			}
			internal set
			{
				wlanRates11B = value;
			}
		}

		/// <summary>
		/// WLAN - 11g rates
		///
		/// Supported rates in answer to probe request
		/// 802.11g
		/// </summary>
		public IeNokiaFtdString OptionalWlanRates11G
		{
			get
			{
				return wlanRates11G;
			}
			internal set
			{
				wlanRates11G = value;
			}
		}

		/// <summary>
		/// WLAN - Capabilities LSB
		///
		/// Supported rates in answer to probe request
		/// 802.11g
		/// </summary>
		public IeNokiaFtdString OptionalWlanCapabilityLsb
		{
			get
			{
				return wlanCapabilityLsb;
			}
			internal set
			{
				wlanCapabilityLsb = value;
			}
		}

		/// <summary>
		/// WLAN - Capabilities MSB
		///
		/// Supported rates in answer to probe request
		/// 802.11g
		/// </summary>
		public IeNokiaFtdString OptionalWlanCapabilityMsb
		{
			get
			{
				return wlanCapabilityMsb;
			}
			internal set
			{
				wlanCapabilityMsb = value;
			}
		}

		/// <summary>
		/// WLAN - Total UL rate
		///
		/// Accumulated sum of UL throughputs measured on TELROLIA WLAN bearers during last measurement period. Throughput is calculated on lower layers (no application layer considered)
		/// </summary>
		public IeNokiaFtdWord OptionalWlanUlThroughput
		{
			get
			{
				return wlanUlThroughput;
			}
			internal set
			{
				wlanUlThroughput = value;
			}
		}

		/// <summary>
		/// WLAN - Total DL rate
		///
		/// Accumulated sum of DL throughputs measured on TELROLIA WLAN bearers during last measurement period. Throughput is calculated on lower layers (no application layer considered)
		/// </summary>
		public IeNokiaFtdWord OptionalWlanDlThroughput
		{
			get
			{
				return wlanDlThroughput;
			}
			internal set
			{
				wlanDlThroughput = value;
			}
		}

		/// <summary>
		/// WLAN - UL bytes.
		///
		/// Number of UL bytes
		/// </summary>
		public IeNokiaFtdWord OptionalWlanUlBytes
		{
			get
			{
				return wlanUlBytes;
			}
			internal set
			{
				wlanUlBytes = value;
			}
		}

		/// <summary>
		/// WLAN - DL bytes.
		///
		/// Number of DL bytes
		/// </summary>
		public IeNokiaFtdWord OptionalWlanDlBytes
		{
			get
			{
				return wlanDlBytes;
			}
			internal set
			{
				wlanDlBytes = value;
			}
		}

		/// <summary>
		/// WLAN - Blacklsit address.
		///
		/// Black listed WLAN AP's 1.-5. MAC Address
		/// </summary>
		public IeNokiaFtdString OptionalWlanBlacklistAddr1
		{
			get
			{
				return wlanBlacklistAddr1;
			}
			internal set
			{
				wlanBlacklistAddr1 = value;
			}
		}

		/// <summary>
		/// WLAN - Blacklsit address.
		///
		/// Black listed WLAN AP's 2.-5. MAC Address
		/// </summary>
		public IeNokiaFtdString OptionalWlanBlacklistAddr2
		{
			get
			{
				return wlanBlacklistAddr2;
			}
			internal set
			{
				wlanBlacklistAddr2 = value;
			}
		}

		/// <summary>
		/// WLAN - Blacklsit address.
		///
		/// Black listed WLAN AP's 3.-5. MAC Address
		/// </summary>
		public IeNokiaFtdString OptionalWlanBlacklistAddr3
		{
			get
			{
				return wlanBlacklistAddr3;
			}
			internal set
			{
				wlanBlacklistAddr3 = value;
			}
		}

		/// <summary>
		/// WLAN - Blacklsit address.
		///
		/// Black listed WLAN AP's 4.-5. MAC Address
		/// </summary>
		public IeNokiaFtdString OptionalWlanBlacklistAddr4
		{
			get
			{
				return wlanBlacklistAddr4;
			}
			internal set
			{
				wlanBlacklistAddr4 = value;
			}
		}

		/// <summary>
		/// UNKNOWN - Unknown
		///
		/// Unknown Items
		/// </summary>
		public TagUNKNOWN OptionalUNKNOWN
		{
			get
			{
				return unknown;
			}
			internal set
			{
				unknown = value;
			}
		}

		/// <summary>Decodes the message.</summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumberOfParameters = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			bool done = false;
			while (!done)
			{
				if (OptionalWlanOwnMacAddr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 17u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanOwnMacAddr = value;
				}
				else if (OptionalWlanHwVersion == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 18u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanHwVersion = value;
				}
				else if (OptionalWlanFwVersion == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 19u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanFwVersion = value;
				}
				else if (OptionalWlanSsid == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 20u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanSsid = value;
				}
				else if (OptionalWlanApMacAddr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 21u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanApMacAddr = value;
				}
				else if (OptionalWlanChannel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 22u))
				{
					IeNokiaFtdByte value = new IeNokiaFtdByte();
					value.Decode(frame, cursor, context);
					OptionalWlanChannel = value;
				}
				else if (OptionalWlanRssi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 23u))
				{
					IeNokiaFtdByte value = new IeNokiaFtdByte();
					value.Decode(frame, cursor, context);
					OptionalWlanRssi = value;
				}
				else if (OptionalWlanRates11B == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 24u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanRates11B = value;
				}
				else if (OptionalWlanRates11G == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 25u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanRates11G = value;
				}
				else if (OptionalWlanCapabilityLsb == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 26u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanCapabilityLsb = value;
				}
				else if (OptionalWlanCapabilityMsb == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 27u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanCapabilityMsb = value;
				}
				else if (OptionalWlanUlThroughput == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 30u))
				{
					IeNokiaFtdWord value = new IeNokiaFtdWord();
					value.Decode(frame, cursor, context);
					OptionalWlanUlThroughput = value;
				}
				else if (OptionalWlanDlThroughput == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 31u))
				{
					IeNokiaFtdWord value = new IeNokiaFtdWord();
					value.Decode(frame, cursor, context);
					OptionalWlanDlThroughput = value;
				}
				else if (OptionalWlanUlBytes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 32u))
				{
					IeNokiaFtdWord value = new IeNokiaFtdWord();
					value.Decode(frame, cursor, context);
					OptionalWlanUlBytes = value;
				}
				else if (OptionalWlanDlBytes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 33u))
				{
					IeNokiaFtdWord value = new IeNokiaFtdWord();
					value.Decode(frame, cursor, context);
					OptionalWlanDlBytes = value;
				}
				else if (OptionalWlanBlacklistAddr1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 34u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanBlacklistAddr1 = value;
				}
				else if (OptionalWlanBlacklistAddr2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 35u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanBlacklistAddr2 = value;
				}
				else if (OptionalWlanBlacklistAddr3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 36u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanBlacklistAddr3 = value;
				}
				else if (OptionalWlanBlacklistAddr4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 37u))
				{
					IeNokiaFtdString value = new IeNokiaFtdString();
					value.Decode(frame, cursor, context);
					OptionalWlanBlacklistAddr4 = value;
				}
				else
				{
					done = true;
				}
			}
			if (cursor.BitsLeft >= 32)
			{
				TagUNKNOWN tagUNKNOWN = new TagUNKNOWN();
				tagUNKNOWN.Decode(frame, cursor, context);
				OptionalUNKNOWN = tagUNKNOWN;
			}
		}

		/// <summary>
		/// <para>Decodes unknown elements in the WLAN information message.</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagUNKNOWN
		{
			private IeNokiaUnhandledFtdBlockArray unhandledBlocks;

			/// <summary>
			/// Collection of unhandled blocks.
			/// </summary>
			public IeNokiaUnhandledFtdBlockArray unhandledItems
			{
				get
				{
					return unhandledBlocks;
				}
				internal set
				{
					unhandledBlocks = value;
				}
			}

			///
			/// Method for decoding message and fill up property values.
			///
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeNokiaUnhandledFtdBlockArray value = new IeNokiaUnhandledFtdBlockArray();
				value.Decode(frame, cursor, context);
				unhandledItems = value;
			}
		}
	}
}
