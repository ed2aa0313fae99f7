using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL {
	[CLSCompliant( false )]
	[Serializable]
	public partial class StopScanFrame : LansaroApiObjectFrame {
		internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

		/// <summary>
		/// A stop-scan frame for the given device and scan with the stop status.
		/// </summary>
		public StopScanFrame( int deviceId, int scanId, ApiStatus apiStatus )
			: base( NORRIRA.IdentityRepository.MessageIdentity.PctelStopScan, m_defaultVersion ) {
			DeviceId = deviceId;
			ScanId = scanId;
			ApiStatus = apiStatus;
		}

		#region Fields

		/// <summary>
		/// HAL generated identifier for PCTEL device
		/// </summary>
		[NonSerialized]
		private int m_deviceId;

		/// <summary>
		/// The unique identifier of the scan
		/// </summary>
		[NonSerialized]
		private int m_scanId;

		/// <summary>
		/// Indicates the success or failure of an API command process
		/// </summary>
		[NonSerialized]
		private ApiStatus m_apiStatus;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Both ids default to -1 and the status to Success until the properties are set.
		/// </summary>
		public StopScanFrame()
			: this( -1, -1, ApiStatus.Success ) {
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		/// HAL generated identifier for PCTEL device
		/// </summary>
		public int DeviceId {
			get { return m_deviceId; }
			internal set { m_deviceId = value; }
		}

		/// <summary>
		/// The unique identifier of the scan
		/// </summary>
		public int ScanId {
			get { return m_scanId; }
			internal set { m_scanId = value; }
		}

		/// <summary>
		/// Indicates the success or failure of an API command process
		/// </summary>
		public ApiStatus ApiStatus {
			get { return m_apiStatus; }
			internal set { m_apiStatus = value; }
		}

		#endregion Properties

		#region Overridden methods

		/// <summary>
		/// Three Int32 values are read in the order Serialize writes them. Older versions leave the
		/// fields as they were.
		/// </summary>
		protected override void Deserialize( Stream input, Version serializedVersion ) {
			base.Deserialize( input, serializedVersion );
			BinaryReader reader = new BinaryReader( input );

			if( serializedVersion >= SerializeVersion.Version_1_0 ) {
				DeviceId = reader.ReadInt32();
				ScanId = reader.ReadInt32();
				// The cast accepts any int, so codes outside the named ApiStatus members pass
				// through unchanged.
				ApiStatus = (ApiStatus)reader.ReadInt32();
			}
		}

		protected override void Serialize( Stream output ) {
			base.Serialize( output );
			BinaryWriter writer = new BinaryWriter( output );

			writer.Write( DeviceId );
			writer.Write( ScanId );
			writer.Write( (int)ApiStatus );
		}

		/// <summary>
		/// Three 4-byte ints add 12 bytes on top of the base frame.
		/// </summary>
		protected override int SerializeSize {
			get {
				return
					base.SerializeSize +
					sizeof( int ) +
					sizeof( int ) +
					sizeof( int );
			}
		}

		#endregion Overridden methods
	}
}
