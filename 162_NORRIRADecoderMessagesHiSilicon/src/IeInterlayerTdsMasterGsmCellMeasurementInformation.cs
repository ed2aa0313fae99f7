namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;

	/// <summary>
	/// IE class for container for IeInterlayerTdsMasterGsmCellMeasurementInformation data
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterlayerTdsMasterGsmCellMeasurementInformation
	{
		private ReadOnlyCollection<MeasurementsElement> m_measurements;

		/// <summary>
		/// Gets Measurements field
		/// </summary>
		public ReadOnlyCollection<MeasurementsElement> Measurements
		{
			get
			{
				if (m_measurements == null)
				{
					m_measurements = new ReadOnlyCollection<MeasurementsElement>(new List<MeasurementsElement>());
				}
				return m_measurements;
			}
			internal set { m_measurements = value; }
		}

		/// <summary>
		/// decode PDU
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    //IeInterlayerTdsMasterGsmCellMeasurementInformation
			cursor.Move(16); //fill
			cursor.Move(16); //fill
			List<MeasurementsElement> measurements = new List<MeasurementsElement>(4);
			for (int i = 0; i < 4; i++)
			{
				MeasurementsElement tmp = new MeasurementsElement();
				tmp.Decode(frame, cursor, context);
				measurements.Add(tmp);
			}
			Measurements = new ReadOnlyCollection<MeasurementsElement>(measurements);
			//EndIeInterlayerTdsMasterGsmCellMeasurementInformation
		} 
		/// <summary>
		/// This class Defines MeasurementsElement
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class MeasurementsElement
		{
			private ushort m_validMeas;
			private ushort m_arfcn;
			private Bandindex m_bandindex;
			private double m_rssi;
			private static Func<short,double> rssi_converter;

			/// <summary>
			/// Gets ValidMeas field
			/// </summary>
			public ushort ValidMeas
			{
				get { return m_validMeas; }
				internal set { m_validMeas = value; }
			}
			/// <summary>
			/// Gets Arfcn field
			/// </summary>
			public ushort Arfcn
			{
				get { return m_arfcn; }
				internal set { m_arfcn = value; }
			}
			/// <summary>
			/// Gets Bandindex field
			/// </summary>
			public Bandindex Bandindex
			{
				get { return m_bandindex; }
				internal set { m_bandindex = value; }
			}
			/// <summary>
			/// Gets Rssi field
			/// </summary>
			public double Rssi
			{
				get { return m_rssi; }
				internal set { m_rssi = value; }
			}
			/// <summary>
			/// Decoder PDU
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ValidMeas = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				cursor.Move(16);
                Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				int tmpValue = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				Bandindex = (Bandindex)tmpValue;
				if (rssi_converter == null){
				    rssi_converter = x => x / 8.0;
				}
				Func<short, double> rssi_converter_selector = rssi_converter;
				Rssi = rssi_converter_selector(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
				cursor.Move(16);
			}
		}
	}
}
