using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// IeCellMeasurementInformation
	/// 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCellMeasurementInformation
	{
		#region Private fields

		private ReportType m_reportType;
		private MeasurementMode m_measurementMode;
		private IeCellMeasurementInformationIntraFrequency m_optionalIntraFreqMeasurement;
		private IeCellMeasurementInformationInterFrequency m_optionalInterFreqMeasurement;
		#endregion
		#region Public properties

		public ReportType ReportType
		{
			get
			{
				return m_reportType;
			}
			internal set
			{
				m_reportType = value;
			}
		}

		public MeasurementMode MeasurementMode
		{
			get
			{
				return m_measurementMode;
			}
			internal set
			{
				m_measurementMode = value;
			}
		}

		/// <summary>
		/// This field is valid only when ReportType is INTRA_FREQUENCY_MEASUREMENT.
		/// 
		/// </summary>
		public IeCellMeasurementInformationIntraFrequency OptionalIntraFreqMeasurement
		{
			get
			{
				return m_optionalIntraFreqMeasurement;
			}
			internal set
			{
				m_optionalIntraFreqMeasurement = value;
			}
		}

		/// <summary>
		/// This field is valid only when ReportType is INTER_FREQUENCY_MEASUREMENT.
		/// 
		/// </summary>
		public IeCellMeasurementInformationInterFrequency OptionalInterFreqMeasurement
		{
			get
			{
				return m_optionalInterFreqMeasurement;
			}
			internal set
			{
				m_optionalInterFreqMeasurement = value;
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Decoder for IeCellMeasurementInformation
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int ReportTypeValue = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			ReportType = (ReportType)ReportTypeValue;
			int MeasurementModeValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			MeasurementMode = (MeasurementMode)MeasurementModeValue;
			cursor.Move(8);
			if (ReportType == NORRIRA.Decoder.Messages.HiSilicon.ReportType.IntraFrequencyMeasurement)
			{
				var OptionalIntraFreqMeasurement = new IeCellMeasurementInformationIntraFrequency();
				OptionalIntraFreqMeasurement.Decode(frame, cursor, context);
				this.OptionalIntraFreqMeasurement = OptionalIntraFreqMeasurement;
			}
			else if (ReportType == NORRIRA.Decoder.Messages.HiSilicon.ReportType.InterFrequencyMeasurement)
			{
				var OptionalInterFreqMeasurement = new IeCellMeasurementInformationInterFrequency();
				OptionalInterFreqMeasurement.Decode(frame, cursor, context);
				this.OptionalInterFreqMeasurement = OptionalInterFreqMeasurement;
			}
		}
		#endregion
	}
}
