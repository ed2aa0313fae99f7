using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWimaxMeasurementData_v2
    {
	    private ReadOnlyCollection<IePreambleMeasurement_v2> m_preambleMeasurementDataRec;

		
		private Int32 m_preambleRssi_x100; // = 0
 

		public Int32 PreambleRssi_x100
		{
			get {
				return m_preambleRssi_x100;
			}
			internal set {
				m_preambleRssi_x100 = value;
			}
		}

		private Int32 m_segment0Power_x100; // = 0
 

		public Int32 Segment0Power_x100
		{
			get {
				return m_segment0Power_x100;
			}
			internal set {
				m_segment0Power_x100 = value;
			}
		}

		private Int32 m_segment1Power_x100; // = 0
 

		public Int32 Segment1Power_x100
		{
			get {
				return m_segment1Power_x100;
			}
			internal set {
				m_segment1Power_x100 = value;
			}
		}

		private Int32 m_segment2Power_x100; // = 0
 

		public Int32 Segment2Power_x100
		{
			get {
				return m_segment2Power_x100;
			}
			internal set {
				m_segment2Power_x100 = value;
			}
		}

		private Int32 m_dlMapPilotPower_x100; // = 0
 

		public Int32 DlMapPilotPower_x100
		{
			get {
				return m_dlMapPilotPower_x100;
			}
			internal set {
				m_dlMapPilotPower_x100 = value;
			}
		}

		private Int32 m_dlMapDataPower_x100; // = 0
 

		public Int32 DlMapDataPower_x100
		{
			get {
				return m_dlMapDataPower_x100;
			}
			internal set {
				m_dlMapDataPower_x100 = value;
			}
		}

		private UInt16 m_samplesTaken; // = 0
 

		public UInt16 SamplesTaken
		{
			get {
				return m_samplesTaken;
			}
			internal set {
				m_samplesTaken = value;
			}
		}

		private Int32 m_preambleRssiMean_x100; // = 0
 

		public Int32 PreambleRssiMean_x100
		{
			get {
				return m_preambleRssiMean_x100;
			}
			internal set {
				m_preambleRssiMean_x100 = value;
			}
		}

		private Int32 m_preambleRssiStdDev_x100; // = 0
 

		public Int32 PreambleRssiStdDev_x100
		{
			get {
				return m_preambleRssiStdDev_x100;
			}
			internal set {
				m_preambleRssiStdDev_x100 = value;
			}
		}

		private UInt16 m_numberOfPreambleMeasurementRec; // = 0
 

		public UInt16 numberOfPreambleMeasurementRec
		{
			get {
				return m_numberOfPreambleMeasurementRec;
			}
			internal set {
				m_numberOfPreambleMeasurementRec = value;
			}
		}

		public ReadOnlyCollection<IePreambleMeasurement_v2> PreambleMeasurementDataRec
		{
			get {
				if (m_preambleMeasurementDataRec == null)
				{
					m_preambleMeasurementDataRec = new ReadOnlyCollection<IePreambleMeasurement_v2>(new List<IePreambleMeasurement_v2>());
				}
				return m_preambleMeasurementDataRec;
			}
			internal set {
				m_preambleMeasurementDataRec = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			PreambleRssi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			Segment0Power_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			Segment1Power_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			Segment2Power_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			DlMapPilotPower_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			DlMapDataPower_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			SamplesTaken = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PreambleRssiMean_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			PreambleRssiStdDev_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			numberOfPreambleMeasurementRec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IePreambleMeasurement_v2> tempList = new List<IePreambleMeasurement_v2>(
				numberOfPreambleMeasurementRec > 65536 ? 65536 : numberOfPreambleMeasurementRec);
			for (int loop = 0; loop < 65536 && loop < numberOfPreambleMeasurementRec; loop++)
			{
				var preambleMeasurementDataRec = new IePreambleMeasurement_v2();
				preambleMeasurementDataRec.Decode(frame, cursor, context);
				tempList.Add(preambleMeasurementDataRec);
			}
			PreambleMeasurementDataRec = new ReadOnlyCollection<IePreambleMeasurement_v2>(tempList);
		}
	}
}
