/*
 * Builds an immediate colour-code scan request: a fixed block of byte and short settings, ten
 * reserved bytes and one channel field per requested channel. The message is sized up front by
 * size(). Each property reads or writes its field directly, casting enums to the field's width.
 * The protocol set in ProtocolToScan also becomes the header's protocol code through
 * OnGetNorriraHeaderProtocolCode.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq; // Count
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
	[ Serializable ]

	public class ImmediateColorCodeScanRequest : ImmediateColorCodeScanMessage
	{
		#region Fields

		private ByteField m_nrOfChannelsToReturn;
		private ByteField m_outputMode;
		private ShortField m_bandToUse;
		private ShortField m_protocolToScan;
		private ShortField m_dataMode;
		private UShortField m_rssiThresHold;
		private ShortField m_controlChannelMessages;
		private ByteField m_multipleColorCode;
		private ByteField m_collectionMode;
		private ShortField m_numberOfChannels;
		private List<ChannelData> m_channels;

		#endregion

		#region Constructors

		// Written (the region stood empty): the request's fields in the order declared, the ten reserved bytes size()
		// counts, then one channel field per channel (the layout is a guess).
		public ImmediateColorCodeScanRequest( IEnumerable<ChannelData> channels )
			: base( size( channels ) )
		{
			// size() must count exactly the fields created here: four byte fields, five short
			// fields, one unsigned short, the ten reserved bytes and one channel field per
			// channel.
			m_nrOfChannelsToReturn = new ByteField( this );
			m_outputMode = new ByteField( this );
			m_bandToUse = new ShortField( this );
			m_protocolToScan = new ShortField( this );
			m_dataMode = new ShortField( this );
			m_rssiThresHold = new UShortField( this );
			m_controlChannelMessages = new ShortField( this );
			m_multipleColorCode = new ByteField( this );
			m_collectionMode = new ByteField( this );
			m_numberOfChannels = new ShortField( this );
			// The ten reserved bytes get no field reference, so no property reads or writes them.
			new ByteArrayField( 10, this );

			m_channels = new List<ChannelData>( );
			// channels is enumerated again here after Count() in size(), so it must yield the same
			// items both times or the field count and the buffer size disagree.
			foreach ( ChannelData channel in channels )
			{
				m_channels.Add( new ChannelDataField( this, channel.Channel ) );
			}

			// NumberOfChannels is set only here, from the list count, e.g. three channels give 3;
			// its setter is private.
			m_numberOfChannels.Value = (Int16)m_channels.Count;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// The number of channels to return in the response message, zero returns all channels.
		/// </summary>
		public Byte NrOfChannelsToReturn
		{
			get
			{
				return m_nrOfChannelsToReturn.Value;
			}
			set
			{
				m_nrOfChannelsToReturn.Value = value;
			}
		}

		public OutputMode OutputMode
		{
			get
			{
				// The casts are unchecked conversions: a stored byte maps to whatever enum value
				// it equals, and in an unchecked context an enum value above 255 loses its high
				// bits when written.
				return ((OutputMode)m_outputMode.Value);
			}
			set
			{
				m_outputMode.Value = (Byte)value;
			}
		}

		public RFDeviceBandCode BandToUse
		{
			get
			{
				return ((RFDeviceBandCode)m_bandToUse.Value);
			}
			set
			{
				m_bandToUse.Value = (Int16)value;
			}
		}

		public ProtocolCode ProtocolToScan
		{
			get
			{
				return ((ProtocolCode)m_protocolToScan.Value);
			}
			set
			{
				m_protocolToScan.Value = (Int16)value;
			}
		}

		public DataModes DataMode
		{
			get
			{
				return ((DataModes)m_dataMode.Value);
			}
			set
			{
				m_dataMode.Value = (Int16)value;
			}
		}

		[ CLSCompliant( false ) ]
		public UInt16 RssiThreshold
		{
			get
			{
				return m_rssiThresHold.Value;
			}
			set
			{
				m_rssiThresHold.Value = value;
			}
		}

		public Int16 ControlChannelMessages
		{
			get
			{
				return m_controlChannelMessages.Value;
			}
			set
			{
				m_controlChannelMessages.Value = value;
			}
		}

		public Byte MultipleColorCode
		{
			get
			{
				return m_multipleColorCode.Value;
			}
			set
			{
				m_multipleColorCode.Value = value;
			}
		}

		public Byte CollectionMode
		{
			get
			{
				return m_collectionMode.Value;
			}
			set
			{
				m_collectionMode.Value = value;
			}
		}

		public Int16 NumberOfChannels
		{
			get
			{
				return m_numberOfChannels.Value;
			}
			private set
			{
				m_numberOfChannels.Value = value;
			}
		}

		#endregion

		#region OnGetNorriraHeaderProtocolCode

		protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
		{
			return ProtocolToScan;
		}

		#endregion

		#region Private Methods

		private static Int32 size( IEnumerable<ChannelData> channels )
		{
			Int32 size = 0;

			size += 4 * ByteField.SizeOf; // ColorCode Specific
			size += 10 * ByteField.SizeOf; // ColorCode Specific
			size += 5 * ShortField.SizeOf; // ColorCode Specific
			// Worked example with two channels, one-byte byte fields and two-byte short fields: 4
			// + 10 + 10 + 2, plus twice ChannelDataField.SizeOfColorCode.
			size += channels.Count( ) * ChannelDataField.SizeOfColorCode; // ColorCode specifik (per channel)
			size += UShortField.SizeOf; // ColorCode Specific

			return size;
		}

		#endregion
	}
}
