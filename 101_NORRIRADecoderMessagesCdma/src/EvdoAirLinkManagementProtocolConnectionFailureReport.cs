using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 10, 1 }, typeof(EvdoSignalingMessage))]
	[DisplayName("Connection Failure Report Message")]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Air Link Management")]
	[Message(MessageIdentity.EvdoAirLinkConnectionFailureReport)]
	public class EvdoAirLinkManagementProtocolConnectionFailureReport : EvdoSignalingMessage
	{
		private byte m_transactionID;
		private byte m_numRecords;
		private ReadOnlyCollection<NumRecords_ARRAYElement> m_numRecords_ARRAY;
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAirLinkManagementProtocolConnectionFailureReport));
		}
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoAirLinkManagementProtocolConnectionFailureReport(identity, data);
		}
		
		protected EvdoAirLinkManagementProtocolConnectionFailureReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		public byte TransactionID
		{
			get
			{
				return this.m_transactionID;
			}
			internal set
			{
				this.m_transactionID = value;
			}
		}
		public byte NumRecords
		{
			get
			{
				return this.m_numRecords;
			}
			internal set
			{
				this.m_numRecords = value;
			}
		}
		public ReadOnlyCollection<NumRecords_ARRAYElement> NumRecords_ARRAY
		{
			get
			{
				if (this.m_numRecords_ARRAY == null)
					this.m_numRecords_ARRAY = new ReadOnlyCollection<NumRecords_ARRAYElement>(new List<NumRecords_ARRAYElement>());
				return this.m_numRecords_ARRAY;
			}
			internal set
			{
				this.m_numRecords_ARRAY = value;
			}
		}
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoAirLinkManagement;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NumRecords = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			int capacity = (this.NumRecords > 16) ? 16 : this.NumRecords;
			List<NumRecords_ARRAYElement> list = new List<NumRecords_ARRAYElement>(capacity);
			for (int i = 0; (i < 16 && i < this.NumRecords); i++)
			{
				NumRecords_ARRAYElement numrecords = new NumRecords_ARRAYElement();
				numrecords.Decode(frame, cursor, context);
				list.Add(numrecords);
			}
			this.NumRecords_ARRAY = new ReadOnlyCollection<NumRecords_ARRAYElement>(list);
		}
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class NumRecords_ARRAYElement
		{
			private byte m_connectionFailureReason;
			private uint m_timeStamp;
			private IeBitString m_sectorID;
			private IeChannelRecord m_channelRecord;
			private byte m_latLongIncluded;
			private TagINCL_LatLongIncluded m_optionalINCL_LatLongIncluded;
			public byte ConnectionFailureReason
			{
				get
				{
					return this.m_connectionFailureReason;
				}
				internal set
				{
					this.m_connectionFailureReason = value;
				}
			}
			public uint TimeStamp
			{
				get
				{
					return this.m_timeStamp;
				}
				internal set
				{
					this.m_timeStamp = value;
				}
			}
			public IeBitString SectorID
			{
				get
				{
					return this.m_sectorID;
				}
				internal set
				{
					this.m_sectorID = value;
				}
			}
			public IeChannelRecord ChannelRecord
			{
				get
				{
					return this.m_channelRecord;
				}
				internal set
				{
					this.m_channelRecord = value;
				}
			}
			public byte LatLongIncluded
			{
				get
				{
					return this.m_latLongIncluded;
				}
				internal set
				{
					this.m_latLongIncluded = value;
				}
			}
			public TagINCL_LatLongIncluded OptionalINCL_LatLongIncluded
			{
				get
				{
					return this.m_optionalINCL_LatLongIncluded;
				}
				internal set
				{
					this.m_optionalINCL_LatLongIncluded = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ConnectionFailureReason = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
				this.TimeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				IeBitString sectorid = new IeBitString();
				sectorid.Decode(frame, cursor, context, 128);
				this.SectorID = sectorid;
				IeChannelRecord channelrecord = new IeChannelRecord();
				channelrecord.Decode(frame, cursor, context);
				this.ChannelRecord = channelrecord;
				this.LatLongIncluded = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				if (this.LatLongIncluded == 1)
				{
					TagINCL_LatLongIncluded _optional = new TagINCL_LatLongIncluded();
					_optional.Decode(frame, cursor, context);
					this.OptionalINCL_LatLongIncluded = _optional;
				}
			}
			
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_LatLongIncluded
			{
				private uint m_latitude;
				private uint m_longitude;
				public uint Latitude
				{
					get
					{
						return this.m_latitude;
					}
					internal set
					{
						this.m_latitude = value;
					}
				}
				public uint Longitude
				{
					get
					{
						return this.m_longitude;
					}
					internal set
					{
						this.m_longitude = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Latitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);
					this.Longitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);
				}
			}
			
			public NumRecords_ARRAYElement()
			{
			}
		}
	}
}
