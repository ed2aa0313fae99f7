using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
/// <summary>
/// Message info for message 'OnDeviceAbmUplinkReport'.
/// </summary>
[DisplayName("ABM Uplink Report")]
[MessageAttribute((MessageIdentity)35091u)]
[ParentMessageAttribute(new byte[]
{
	18,
	4
}, typeof(OnDeviceAbmMessage))]
[MessagePathAttribute("Mode Reports;OnDevice;ABM")]
[Serializable]
[System.CodeDom.Compiler.

GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class OnDeviceAbmUplinkReport : OnDeviceAbmMessage
{
	protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
	{
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmUplinkReport));
	}

	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	{
		return new OnDeviceAbmUplinkReport(identity: identity, data: data);
	}

	protected OnDeviceAbmUplinkReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		: base(identity: identity, data: data)
	{
	}

	private uint m_ueTimestamp;

	public uint UeTimestamp
	{
		get
		{
			return this.m_ueTimestamp;
		}
		internal set
		{
			m_ueTimestamp = value;
		}
	}

	private byte m_targetServerId;

	public byte TargetServerId
	{
		get
		{
			return this.m_targetServerId;
		}
		internal set
		{
			m_targetServerId = value;
		}
	}

	private uint m_bandwidth;

	public uint Bandwidth
	{
		get
		{
			return this.m_bandwidth;
		}
		internal set
		{
			m_bandwidth = value;
		}
	}

	private uint m_numberOfSentPackets;

	public uint NumberOfSentPackets
	{
		get
		{
			return this.m_numberOfSentPackets;
		}
		internal set
		{
			m_numberOfSentPackets = value;
		}
	}

	private uint m_numberOfLostPackets;

	public uint NumberOfLostPackets
	{
		get
		{
			return this.m_numberOfLostPackets;
		}
		internal set
		{
			m_numberOfLostPackets = value;
		}
	}

	private uint m_measuredPacketDelay;

	public uint MeasuredPacketDelay
	{
		get
		{
			return this.m_measuredPacketDelay;
		}
		internal set
		{
			m_measuredPacketDelay = value;
		}
	}

	private uint m_oneWayDelay;

	public uint OneWayDelay
	{
		get
		{
			return this.m_oneWayDelay;
		}
		internal set
		{
			m_oneWayDelay = value;
		}
	}

	private NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmUplinkReport.TagExtension1 m_optionalExtension1;

	public NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmUplinkReport.TagExtension1 OptionalExtension1
	{
		get
		{
			return this.m_optionalExtension1;
		}
		internal set
		{
			m_optionalExtension1 = value;
		}
	}

	/// <summary>
	/// Decode message.
	/// </summary>
	/// <param name="frame">Frame containing the message.</param>
	/// <param name="cursor">Cursor pointing at the message.</param>
	/// <param name="context">Context for decoding.</param>
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		{ base.DecodeMessage(frame: frame, cursor: cursor, context: context);
		UeTimestamp = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		TargetServerId = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		Bandwidth = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		NumberOfSentPackets = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		NumberOfLostPackets = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		MeasuredPacketDelay = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		OneWayDelay = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		if (cursor.BitsLeft >= 128)
		{
			var tagExtension1 = new TagExtension1();
			tagExtension1.Decode(frame: frame, cursor: cursor, context: context);
			OptionalExtension1 = tagExtension1;
		}
		}
	}

	#region Inner types

	/// <summary>
	/// Information element for tag 'TagExtension1'.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagExtension1
	{
		private int m_oneWayDelayJitter;

		public int OneWayDelayJitter
		{
			get
			{
				return this.m_oneWayDelayJitter;
			}
			internal set
			{
				m_oneWayDelayJitter = value;
			}
		}

		private uint m_usedBandwidth;

		public uint UsedBandwidth
		{
			get
			{
				return this.m_usedBandwidth;
			}
			internal set
			{
				m_usedBandwidth = value;
			}
		}

		private long m_uncompensatedOneWayDelay;

		public long UncompensatedOneWayDelay
		{
			get
			{
				return this.m_uncompensatedOneWayDelay;
			}
			internal set
			{
				m_uncompensatedOneWayDelay = value;
			}
		}

		private NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmUplinkReport.TagExtension1.TagExtension2 m_optionalExtension2;

		public NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmUplinkReport.TagExtension1.TagExtension2 OptionalExtension2
		{
			get
			{
				return this.m_optionalExtension2;
			}
			internal set
			{
				m_optionalExtension2 = value;
			}
		}

		/// <summary>
		/// Decodes the IE
		/// </summary>
		/// <param name="frame">Frame containing the IE</param>
		/// <param name="cursor">Cursor pointing at the IE</param>
		/// <param name="context">Context for decoding.</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			{ OneWayDelayJitter = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			UsedBandwidth = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			UncompensatedOneWayDelay = NORRIRA.DataModel.DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
			if (cursor.BitsLeft > 0)
			{
				var tagExtension2 = new TagExtension2();
				tagExtension2.Decode(frame: frame, cursor: cursor, context: context);
				OptionalExtension2 = tagExtension2;
			}
			}
		}

		public TagExtension1()
		{
		}

		#region Inner types

		/// <summary>
		/// Information element for tag 'TagExtension2'.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension2
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits m_unhandledPayload;

			public NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits UnhandledPayload
			{
				get
				{
					return this.m_unhandledPayload;
				}
				internal set
				{
					m_unhandledPayload = value;
				}
			}

			/// <summary>
			/// Decodes the IE
			/// </summary>
			/// <param name="frame">Frame containing the IE</param>
			/// <param name="cursor">Cursor pointing at the IE</param>
			/// <param name="context">Context for decoding.</param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				{
					{ var ieShowRemainingBits = new NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits();
					ieShowRemainingBits.Decode(frame: frame, cursor: cursor, context: context);
					UnhandledPayload = ieShowRemainingBits;
					}
				}
			}

			public TagExtension2()
			{
			}

		}

		#endregion

	}
	#endregion
}

}
