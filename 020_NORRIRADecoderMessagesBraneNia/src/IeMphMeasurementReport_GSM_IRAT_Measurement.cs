using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMphMeasurementReport_GSM_IRAT_Measurement
	{
		//Fields
		private ReadOnlyCollection<NeighborsElement> m_neighbors;
		private Byte m_IeLength;
		//Properites
		public Byte IeLength
		{
			get
			{
				return m_IeLength;
			}
			internal set
			{
				m_IeLength = value;
			}
		}
		public ReadOnlyCollection<NeighborsElement> Neighbors
		{
			get
			{
				if (m_neighbors == null)
				{
					m_neighbors = new ReadOnlyCollection<NeighborsElement>(new List<NeighborsElement>());
				}
				return m_neighbors;
			}
			internal set
			{
				m_neighbors = value;
			}
		}
		//Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.IeLength < 4 || this.IeLength > 128)
			{
				context.AddRangeFaultWarning("Insufficient field length", IeLength, "Expected length 4..255", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			cursor.PushBitLimit((int)this.IeLength * 8);
			try
			{
				List<NeighborsElement> AssignListHelper0;
				AssignListHelper0 = new List<NeighborsElement>(32);
				for (int i = 0; (i < 32 && cursor.BitsLeft >= 32); i++)
				{
					NeighborsElement anonymous = new NeighborsElement();
					anonymous.Decode(frame, cursor, context);
					AssignListHelper0.Add(anonymous);
				}
				Neighbors = new ReadOnlyCollection<NeighborsElement>(AssignListHelper0);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class NeighborsElement
		{
			//Fields
			private IeARFCN_16Bit m_Channel;
			private IeSignalStrengthValue8Bit m_signalStrength;
			private IeBsic_8Bit m_bsic;
			//Properites
			public IeARFCN_16Bit Channel
			{
				get
				{
					return m_Channel;
				}
				internal set
				{
					m_Channel = value;
				}
			}
			public IeSignalStrengthValue8Bit signalStrength
			{
				get
				{
					return m_signalStrength;
				}
				internal set
				{
					m_signalStrength = value;
				}
			}
			public IeBsic_8Bit bsic
			{
				get
				{
					return m_bsic;
				}
				internal set
				{
					m_bsic = value;
				}
			}
			//Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeARFCN_16Bit AssignHelper0;
				AssignHelper0 = new IeARFCN_16Bit();
				AssignHelper0.Decode(frame, cursor, context);
				Channel = AssignHelper0;
				IeSignalStrengthValue8Bit AssignHelper1;
				AssignHelper1 = new IeSignalStrengthValue8Bit();
				AssignHelper1.Decode(frame, cursor, context);
				signalStrength = AssignHelper1;
				IeBsic_8Bit AssignHelper2;
				AssignHelper2 = new IeBsic_8Bit();
				AssignHelper2.Decode(frame, cursor, context);
				bsic = AssignHelper2;
			}
		}
	}
}
