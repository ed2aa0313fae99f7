using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeInterlayerLteMasterTdscdmaCellMeasurementInformation
{

	private ReadOnlyCollection<MeasurementsElement> m_measurements;

	public Measmode Measmode { get; internal set; }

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
		internal set
		{
			m_measurements = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		int x;

		// PreserveValue
		cursor.Move(16);
		x = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

		Measmode = (Measmode)x;

		// PreserveValue
		cursor.Move(8);
		List<MeasurementsElement> collection = new List<MeasurementsElement>(3);

		for (int i=0; i<3; ++i)
		{
			MeasurementsElement element = new MeasurementsElement();
			element.Decode(frame, cursor, context);
			collection.Add(element);
		}
		this.Measurements = new ReadOnlyCollection<MeasurementsElement>(collection);
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class MeasurementsElement
	{

		private ReadOnlyCollection<CellMeasurementsElement> m_cellMeasurements;

		public ushort ValidMeas { get; internal set; }

		public ushort Uarfcn { get; internal set; }

		public double Rssi { get; internal set; }

		public ushort ValidCells { get; internal set; }

		public ReadOnlyCollection<CellMeasurementsElement> CellMeasurements
		{
			get
			{
				if (m_cellMeasurements == null)
				{
					m_cellMeasurements = new ReadOnlyCollection<CellMeasurementsElement>(new List<CellMeasurementsElement>());
				}
				return m_cellMeasurements;
			}
			internal set
			{
				m_cellMeasurements = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// PreserveValue
			ValidMeas = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// PreserveValue
			cursor.Move(16);
			Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			Func<short, double> rssiDelegate = (short x) => { return x / 8.0; };
			Rssi = rssiDelegate(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

			// PreserveValue
			cursor.Move(16);
			ValidCells = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// RangeCheck
			if (ValidCells > 32)
			{
				context.AddRangeFaultWarning("ValidCells", ValidCells, string.Empty, cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			List<CellMeasurementsElement> collection = new List<CellMeasurementsElement>(ValidCells > 32 ? 32 : ValidCells);

			for (int i=0; i<32; ++i)
			{
				if (i >= ValidCells)
				{
					break;
				}
				CellMeasurementsElement element = new CellMeasurementsElement();
				element.Decode(frame, cursor, context);
				collection.Add(element);
			}
			this.CellMeasurements = new ReadOnlyCollection<CellMeasurementsElement>(collection);
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CellMeasurementsElement
		{

			public ushort CPI { get; internal set; }

			public double PccpchRscp { get; internal set; }

			public short PccpchEcno { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// PreserveValue
				CPI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				// RangeCheck
				if (CPI > 127)
				{
					context.AddRangeFaultWarning("CPI", CPI, string.Empty, cursor.BitPosition - 16, cursor.BitPosition - 1);
				}

				// PreserveValue
				cursor.Move(16);

				Func<short, double> pccpchRscpDelegate = (short x) => { return x / 8.0; };
				PccpchRscp = pccpchRscpDelegate(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

				// PreserveValue
				PccpchEcno = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}

		}

	}

}


}
