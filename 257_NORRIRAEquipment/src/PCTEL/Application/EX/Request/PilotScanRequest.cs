using System;
using System.Linq;

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
	/// <summary>
	/// Implements a Scan PN Request message.<br/>
	///
	/// Class that encapsulates members needed for internal Scanner use.<br/>
	///
	/// The Scanner is not really part of the RPC interface but is simulated through the use of the 'Pilot Scan Request' message.<br/>
	///
	/// The Pilot Scan Request message will support multiple types of hardware (i.e. RFIC, PN scanner, classic scanner.
	///
	/// Each hardware interface has its own restrictions but the message maps to all three interfaces.
	///
	/// The major difference between them is the pilot list.
	///
	/// The RFIC and PN scanner are measuring Evdo and 1x pilots, and the
	/// classical scanner is only measuring 1x pilot.
	///
	/// The pilot list has to be made specific for each technology.
	/// </summary>
	[Serializable]
	public class PilotScanRequest : PilotScanRequestBase
	{
		#region Public Constructors

		/// <summary>
		/// This is the constructor to be used.
		/// </summary>
		public PilotScanRequest(short scanNumber, IOrderedEnumerable<int> pilotList)
			: base(scanNumber, pilotList)
		{
			this.CorrelationTaps = NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.SetCorrelationTaps(0, this.CorrelationTaps);
			this.MeasurementMode = MeasurementMode.HighDynamic;
			this.PilotWindowLength = 64;
		}

		#endregion - Public Constructors -

		#region Implementation

		/// <summary>
		/// This value specifies the Time Offset specified as number of half chips.
		/// </summary>
		public byte TimeOffset
		{
			get { return ReservedTimeOffset; }
			set { ReservedTimeOffset = value; }
		}

		/// <summary>
		/// This field specifies the re-use factor to determine how many neighboring sites
		/// are to be included in the measurements.
		/// </summary>
		public byte ReuseFactor
		{
			get { return NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.GetCorrelationTaps(this.CorrelationTaps); }
			set { this.CorrelationTaps = NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.SetCorrelationTaps(value, this.CorrelationTaps); }
		}

		/// <summary>
		/// This member determines the MeasurementMode being used.
		/// </summary>
		public NORRIRA.Services.Scan.Enums.MeasurementMode MeasurementMode
		{
			get { return NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.GetMeasurementMode(this.CorrelationTaps); }
			set { this.CorrelationTaps = NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.SetMeasurmentMode(value, this.CorrelationTaps); }
		}

		/// <summary>
		/// This member determines the PriorityMode being used.
		/// </summary>
		public PriorityMode PriorityMode
		{
			get { return NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.GetPriorityMode(this.CorrelationTaps); }
			set { this.CorrelationTaps = NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.SetPriorityMode(value, this.CorrelationTaps); }
		}

		/// <summary>
		/// This member determines the TimeOffsetMode being used.
		/// </summary>
		public bool TimeOffsetMode
		{
			get { return NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.HasTimeOffsetMode(this.CorrelationTaps); }
			set { this.CorrelationTaps = NORRIRA.Equipment.PCTEL.Application.EX.CorrelationTaps.SetTimeOffsetMode(value, this.CorrelationTaps); }
		}

		/// <summary>
		/// This field specifies the Pilot Window Size specified as number of chips.
		/// It is only valid to set this value to 64 chips when operating in CDMA Half Chip resolution mode.
		/// </summary>
		public byte PilotWindowLength
		{
			get { return ReservedPilotWindowLength; }
			set
			{
				if (value == 0 || value == 64)
				{
					ReservedPilotWindowLength = value;
				}
				else
				{
					throw new ArgumentOutOfRangeException("value", NORRIRA.Equipment.Frames.PCTEL.Properties.Resources.PilotWindowLengthValidation);
				}
			}
		}

		/// <summary>
		/// This value specifies the window search mode to use.
		/// </summary>
		public override WindowSearch WindowSearch
		{
			get { return base.WindowSearch; }
			set
			{
				if (value == WindowSearch.VeryWide)
				{
					throw new ArgumentOutOfRangeException("value", NORRIRA.Equipment.Frames.PCTEL.Properties.Resources.WindowSearchVeryWideNotValidInContext);
				}

				base.WindowSearch = value;
			}
		}

		#endregion - Implementation -
	}
}
