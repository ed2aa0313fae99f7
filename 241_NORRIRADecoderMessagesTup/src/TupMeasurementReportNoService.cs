using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Message(MessageIdentity.TupMeasurementReportNoService)]
	[Serializable]
	[DisplayName("Measurement Report - No Service")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(0, typeof(TupWcdmaModeReport))]
	public partial class TupMeasurementReportNoService : TupWcdmaModeReport
	{
		protected TupMeasurementReportNoService(MessageIdentity identity, Frame data) : base(identity, data) { }

		private ReadOnlyCollection<RssiMeasurementsElement> m_rssiMeasurements;
		private byte m_iei;
		private byte m_length;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupMeasurementReportNoService));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupMeasurementReportNoService(identity, data);
		}

		public byte IEI
		{
			get
			{
				return m_iei;
			}
			internal set
			{
				m_iei = value;
			}
		}

		public byte Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		public ReadOnlyCollection<RssiMeasurementsElement> RssiMeasurements
		{
			get
			{
				if (this.m_rssiMeasurements == null)
				{
					this.m_rssiMeasurements = new ReadOnlyCollection<RssiMeasurementsElement>(new List<RssiMeasurementsElement>());
				}
				return this.m_rssiMeasurements;
			}
			internal set
			{
				this.m_rssiMeasurements = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IEI < 1 || IEI > 1)
			{
				context.AddRangeFaultWarning("IEI", IEI, "TS 44.018", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length > 252)
			{
				context.AddRangeFaultWarning("Length", Length, "TS 25.331", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			int capacity = Length / 3 <= 84 ? Length / 3 : 84;
			List<RssiMeasurementsElement> rssiMeasurements = new List<RssiMeasurementsElement>(capacity);
			for (int i = 0; i < 84 && i < Length / 3; i++)
			{
				RssiMeasurementsElement element = new RssiMeasurementsElement();
				element.Decode(frame, cursor, context);
				rssiMeasurements.Add(element);
			}
			RssiMeasurements = new ReadOnlyCollection<RssiMeasurementsElement>(rssiMeasurements);
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RssiMeasurementsElement
		{

			private ushort m_uarfcn;
			private IeTupWcdmaSignalStrength m_rssi;

			public ushort UARFCN
			{
				get
				{
					return m_uarfcn;
				}
				internal set
				{
					m_uarfcn = value;
				}
			}

			public IeTupWcdmaSignalStrength rssi
			{
				get
				{
					return m_rssi;
				}
				internal set
				{
					m_rssi = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				IeTupWcdmaSignalStrength signalStrength = new IeTupWcdmaSignalStrength();
				signalStrength.Decode(frame, cursor, context);
				rssi = signalStrength;
			}

		}

	}

}
