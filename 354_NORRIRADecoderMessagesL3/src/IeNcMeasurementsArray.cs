using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeNcMeasurementsArray
	{
		private ReadOnlyCollection<MeasurementsElement> m_measurements;

		public ReadOnlyCollection<MeasurementsElement> Measurements
		{
			get {
				if (m_measurements == null) {
					m_measurements = new ReadOnlyCollection<MeasurementsElement>(new List<MeasurementsElement>());
				}
				return m_measurements;
			}
			internal set { m_measurements = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte numMeasurements)
		{
			int size = numMeasurements > 32 ? 32 : numMeasurements;
			List<MeasurementsElement> tmpMeasurements = new List<MeasurementsElement>(size);
			
			for (int i = 0; i < 32 && i < numMeasurements; i++) {
				MeasurementsElement tmp = new MeasurementsElement();
				tmp.Decode(frame, cursor, context);
				tmpMeasurements.Add(tmp);
			}
			
			Measurements = new ReadOnlyCollection<MeasurementsElement>(tmpMeasurements);
		}

		#region Embedded Classes
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class MeasurementsElement
		{
			public byte FREQUENCY_N
			{
				get;
				internal set;
			}

			public IeGsmBsic_6bit OptionalBSIC_N
			{
				get;
				internal set;
			}

			public byte RXLEV_N
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FREQUENCY_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					IeGsmBsic_6bit tmpOptionalBSIC_N = new IeGsmBsic_6bit();
					tmpOptionalBSIC_N.Decode(frame, cursor, context);
					OptionalBSIC_N = tmpOptionalBSIC_N;
				}
				RXLEV_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}


		}
		
		#endregion
	}
}
