using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Response {
	[CLSCompliant( false )]
	[Serializable]
	public class TopNSignalScanResponseFrame : PctelApiResponseFrame {
		/// <summary>
		/// Frames at this version carry every field below. Deserialize reads none of its own fields
		/// from older versions.
		/// </summary>
		internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

		public TopNSignalScanResponseFrame()
			: base(NORRIRA.IdentityRepository.MessageIdentity.PctelTopNSignalScanResponse, m_defaultVersion)
		{
		}

		#region Fields

		/// <summary>
		/// These fields are left out of runtime serialization and travel only through the Serialize
		/// and Deserialize overrides.
		/// </summary>
		[NonSerialized]
		private ChannelOrFrequency m_channelOrFrequency;

		[NonSerialized]
		private FloatSampledValue m_carrierRssi;

		[NonSerialized]
		private uint m_syncStatus;

		[NonSerialized]
		private ReadOnlyCollection<TopNSignalSyncBlock> m_syncBlocks;

		[NonSerialized]
		private uint m_refStatus;

		[NonSerialized]
		private ReadOnlyCollection<TopNSignalRefBlock> m_refBlocks;

		#endregion Fields

		#region Properties

		public ChannelOrFrequency ChannelOrFrequency {
			get { return m_channelOrFrequency; }
			internal set { m_channelOrFrequency = value; }
		}

		/// <summary>
		/// CarrierRssi is the weighted average of the SSS and PSCH SAMPLED POWER. The accuracy is unspecified for
		/// High Power, High Speed and Fast Dwell settings. Publisher: TopNSignal / TopN Pilot messages
		/// Possible values: 0 to -1000.  Units: dBm
		/// </summary>
		public FloatSampledValue CarrierRssi {
			get { return m_carrierRssi; }
			internal set { m_carrierRssi = value; }
		}

		/// <summary>
		/// SyncStatus identifies if there are additional Sync BLOCK .MORE. LTE messages pending. Publisher: TopNSignal /
		/// TopN Pilot messages
		/// </summary>
		public uint SyncStatus {
			get { return m_syncStatus; }
			internal set { m_syncStatus = value; }
		}

		/// <summary>
		/// The count is cast to byte, so 256 sync blocks would report 0. SyncBlocks must be set
		/// before this is read.
		/// </summary>
		public byte NumberOfSyncBlocks {
			get { return (byte)SyncBlocks.Count; }
		}

		/// <summary>
		/// SyncBlocks contains metrics specific to the Synchronization Signal (SS). Publisher: TopNSignal / TopN Pilot
		/// messages
		/// </summary>
		public ReadOnlyCollection<TopNSignalSyncBlock> SyncBlocks {
			get { return m_syncBlocks; }
			internal set { m_syncBlocks = value; }
		}

		/// <summary>
		/// RefStatus identifies if there are additional reference signal (RS) BLOCK ‘MORE’ messages pending Publisher:
		/// TopNSignal / TopN Pilot messages
		/// Enumeration: RefStatus
		/// BIT    Name                          Value   Description
		/// 0-1    Status                                See Sync Status
		/// 2-31   Reserved
		/// </summary>
		public uint RefStatus {
			get { return m_refStatus; }
			internal set { m_refStatus = value; }
		}

		/// <summary>
		/// This is truncated to byte like NumberOfSyncBlocks, and RefBlocks must be set before it
		/// is read.
		/// </summary>
		public byte NumberOfRefBlocks {
			get { return (byte)RefBlocks.Count; }
		}

		/// <summary>
		/// RefBlocks contains metrics specific to the Reference Signal (RS). Publisher: TopNSignal / TopN Pilot messages
		/// </summary>
		public ReadOnlyCollection<TopNSignalRefBlock> RefBlocks {
			get { return m_refBlocks; }
			internal set { m_refBlocks = value; }
		}

		#endregion Properties

		#region Overridden methods

		/// <summary>
		/// Fields are read in exactly the order Serialize writes them. Below Version_1_0 everything
		/// past the base stays unset, including both collections.
		/// </summary>
		protected override void Deserialize( Stream input, Version serializedVersion ) {
			base.Deserialize( input, serializedVersion );

			if( serializedVersion >= SerializeVersion.Version_1_0 ) {
				BinaryReader reader = new BinaryReader( input );
				ChannelOrFrequency = ChannelOrFrequency.Deserialize( reader );
				CarrierRssi = FloatSampledValue.Deserialize( reader );
				SyncStatus = reader.ReadUInt32();
				SyncBlocks = ObjectFrameSerializationHelper.DeserializeList( reader,
					( r ) => TopNSignalSyncBlock.Deserialize( reader ) ).AsReadOnly();
				RefStatus = reader.ReadUInt32();
				RefBlocks = ObjectFrameSerializationHelper.DeserializeList( reader,
					( r ) => TopNSignalRefBlock.Deserialize( reader ) ).AsReadOnly();
			}
		}

		/// <summary>
		/// The field order here defines the wire layout and must match both Deserialize and
		/// SerializeSize.
		/// </summary>
		protected override void Serialize( Stream output ) {
			base.Serialize( output );

			BinaryWriter writer = new BinaryWriter( output );

			ChannelOrFrequency.Serialize( writer );
			CarrierRssi.Serialize( writer );
			writer.Write( SyncStatus );
			ObjectFrameSerializationHelper.Serialize( writer, SyncBlocks,
				( w, item ) => item.Serialize( w ) );
			writer.Write( RefStatus );
			ObjectFrameSerializationHelper.Serialize( writer, RefBlocks,
				( w, item ) => item.Serialize( w ) );
		}

		/// <summary>
		/// This must equal the byte count Serialize writes. The two sizeof(uint) terms are
		/// SyncStatus and RefStatus, 4 bytes each.
		/// </summary>
		protected override int SerializeSize {
			get {
				return
					base.SerializeSize +
					ChannelOrFrequency.SerializeSize() +
					CarrierRssi.SerializeSize() +
					sizeof( uint ) +
					ObjectFrameSerializationHelper.SerializeSize( SyncBlocks, ( item ) => item.SerializeSize() ) +
					sizeof( uint ) +
					ObjectFrameSerializationHelper.SerializeSize( RefBlocks, ( item ) => item.SerializeSize() )
					;
			}
		}
		#endregion Overridden methods
	}
}
