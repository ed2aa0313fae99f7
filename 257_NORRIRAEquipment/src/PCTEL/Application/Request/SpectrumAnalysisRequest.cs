using System;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Business;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
	/// <summary>
	/// This class represents the SpectrumAnalysisRequest
	/// </summary>
	[Serializable()]
	public class SpectrumAnalysisRequest : SpectrumAnalysisMessage, IScanMessage
	{
		private ByteField returnBlock;
		private ShortField scanNumber;
		private ShortField numberOfPoints;
		private ShortField bandToUse;
		private ShortField dataMode;
		private UIntField startFrequencyInHz;
		private UIntField resolutionBandwidth;
		private ByteField numberOfSweeps;		
		private ByteField sweepType;

		private const byte LinearPowerAveraging = 1;
		private const int NumberOfReservedBytes = 17;

		// Written (it stood nowhere; the spectrum sessions call it): the request's fields in the order declared, then
		// the reserved bytes (the layout is a guess); the sweep averages power linearly.
		public SpectrumAnalysisRequest(short scanNumber)
			: base(SizeOfFields())
		{
			returnBlock = new ByteField(this);
			this.scanNumber = new ShortField(this);
			numberOfPoints = new ShortField(this);
			bandToUse = new ShortField(this);
			dataMode = new ShortField(this);
			startFrequencyInHz = new UIntField(this);
			resolutionBandwidth = new UIntField(this);
			numberOfSweeps = new ByteField(this);
			sweepType = new ByteField(this);
			new ByteArrayField(NumberOfReservedBytes, this);

			ScanNumber = scanNumber;
			sweepType.Value = LinearPowerAveraging;
		}

		/// <summary>
		/// Gets or sets the return block of the Spectrum Analysis scan
		/// </summary>
		public ReturnBlock ReturnBlock
		{
			get { return (ReturnBlock)returnBlock.Value; }
			private set { returnBlock.Value = (byte)value; }
		}

		/// <summary>
		/// Gets or sets the scan number of the scan.   IMPORTANT NOTE: SCAN NUMBER MUST BE BETWEEN 0 AND 254.  255 IS INVALID!!
		/// </summary>
		public short ScanNumber
		{
			get { return scanNumber.Value; }
			private set
			{
				if(value < 0 || value > 254)
				{
					throw new ArgumentOutOfRangeException("value", "Scan Number must be between 0-254, because Scan Number 255 is invalid.");
				}

				scanNumber.Value = value;                
			}
		}

		/// <summary>
		/// Gets or sets the band (RF device) that the scan will use.
		/// </summary>
		public RFDeviceBandCode BandToUse
		{
			get { return (RFDeviceBandCode)bandToUse.Value; }
			set { bandToUse.Value = (short)value; }
		}

		/// <summary>
		/// Gets or sets the data mode of the Spectrum Analysis scan
		/// </summary>
		public DataModes DataMode
		{
			set { dataMode.Value = (short)value; }
			get { return (DataModes)dataMode.Value; }
		}

		/// <summary>
		/// Gets or sets the start frequency of the Spectrum Analysis scan
		/// </summary>
		public Frequency StartFrequency
		{
			get { return new Frequency(startFrequencyInHz.Value); }
			set 
			{ 
				startFrequencyInHz.Value = (uint)value.Hertz.Value;                
				UpdateNumberOfPointsField();
			}
		}

		private uint stopFrequencyInHz;		

		/// <summary>
		/// Gets or sets the stop frequency of the scan.  Note that this field is NOT part of the data frame.
		/// </summary>
		public Frequency StopFrequency
		{
			get { return new Frequency(stopFrequencyInHz); }
			set
			{
				stopFrequencyInHz = (uint)value.Hertz.Value;
				UpdateNumberOfPointsField();
			}
		}

		/// <summary>
		/// Gets or sets the resolution bandwidth of the scan
		/// </summary>
		public ResolutionBandwidth ResolutionBandwidth
		{
			get { return (ResolutionBandwidth)resolutionBandwidth.Value; }
			set
			{
				resolutionBandwidth.Value = (uint)value;
				UpdateNumberOfPointsField();
			}
		}

		/// <summary>
		/// Gets or sets the number of sweeps to take per scan.
		/// </summary>
		public NumberOfSweep NumberOfSweeps
		{
			get { return (NumberOfSweep)numberOfSweeps.Value; }
			set { numberOfSweeps.Value = (byte)value; }
		}

		/// <summary>
		/// Gets the number of points in the scan.  This is automatically calculated whenever
		/// the StartFrequency, StopFrequency, and ResolutionBandwidth are updated
		/// </summary>
		public short NumberOfPoints
		{
			private set 
			{
				// NumberOfPoints should not be greater than 2560
				if (value > 2560)
				{
					Tracer.Write(TraceCategory.Information, TraceEventType.Error, "Number of points exceeds maximum allowed");
					throw new ArgumentOutOfRangeException("value", "Number of points exceeds maximum allowed");
				}

				numberOfPoints.Value = value;
			}
			get { return numberOfPoints.Value; }
		}

		internal static short CalculateNumberOfPoints(Frequency start, Frequency stop, ResolutionBandwidth bw)
		{
			return CalculateNumberOfPoints(
				(uint)start.Hertz.Value,
				(uint)stop.Hertz.Value,
				(uint)bw);
		}

		private static short CalculateNumberOfPoints(uint startF_Hz, uint stopF_Hz, uint resBw_Hz)
		{
			double nrOfPoints = ((((stopF_Hz - startF_Hz) * 2) / resBw_Hz) + 1);
			return (short)nrOfPoints;
		}

		private void UpdateNumberOfPointsField()
		{
			if (startFrequencyInHz != null && stopFrequencyInHz != 0 && resolutionBandwidth != null)
			{
				NumberOfPoints = CalculateNumberOfPoints(startFrequencyInHz.Value, stopFrequencyInHz, resolutionBandwidth.Value);
			}
		}

		private byte SweepType
		{
			set { sweepType.Value = value; }
		}

		private static int SizeOfFields()
		{
			int size = 0;

			size = 3 * ByteField.SizeOf;
			size += 4 * ShortField.SizeOf;
			size += 2 * UIntField.SizeOf;
			size += NumberOfReservedBytes;

			return size;
		}
	}
}
