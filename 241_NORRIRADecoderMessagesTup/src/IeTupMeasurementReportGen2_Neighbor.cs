using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTupMeasurementReportGen2_Neighbor
	{
		public byte ieLength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}

		public ReadOnlyCollection<IeTupMeasurementReportGen2_Neighbor.NeighborsElement> Neighbors
		{
			get
			{
				bool flag = this.m_neighbors == null;
				if (flag)
				{
					List<IeTupMeasurementReportGen2_Neighbor.NeighborsElement> list = new List<IeTupMeasurementReportGen2_Neighbor.NeighborsElement>();
					this.m_neighbors = new ReadOnlyCollection<IeTupMeasurementReportGen2_Neighbor.NeighborsElement>(list);
				}
				return this.m_neighbors;
			}
			internal set
			{
				this.m_neighbors = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ieLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((int)this.ieLength * 8);
			try
			{
				List<IeTupMeasurementReportGen2_Neighbor.NeighborsElement> list = new List<IeTupMeasurementReportGen2_Neighbor.NeighborsElement>(32);
				for (int i = 0; i < 32; i++)
				{
					bool flag = cursor.BitsLeft <= 0;
					if (flag)
					{
						break;
					}
					IeTupMeasurementReportGen2_Neighbor.NeighborsElement neighborsElement = new IeTupMeasurementReportGen2_Neighbor.NeighborsElement();
					neighborsElement.Decode(frame, cursor, context);
					list.Add(neighborsElement);
				}
				this.Neighbors = new ReadOnlyCollection<IeTupMeasurementReportGen2_Neighbor.NeighborsElement>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		private byte m_ieLength;

		private ReadOnlyCollection<IeTupMeasurementReportGen2_Neighbor.NeighborsElement> m_neighbors;

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class NeighborsElement
		{
			public byte BI
			{
				get
				{
					return this.m_bi;
				}
				internal set
				{
					this.m_bi = value;
				}
			}

			public IeTupSignalStrengthValueShort7Bit signalStrength
			{
				get
				{
					return this.m_signalStrength;
				}
				internal set
				{
					this.m_signalStrength = value;
				}
			}

			public IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED OptionalBSIC_INCLUDED
			{
				get
				{
					return this.m_optionalBsicIncluded;
				}
				internal set
				{
					this.m_optionalBsicIncluded = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				IeTupSignalStrengthValueShort7Bit signalStrength = new IeTupSignalStrengthValueShort7Bit();
				signalStrength.Decode(frame, cursor, context);
				this.signalStrength = signalStrength;
				bool flag = this.BI == 1;
				if (flag)
				{
					IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED tagBSIC_INCLUDED = new IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED();
					tagBSIC_INCLUDED.Decode(frame, cursor, context);
					this.OptionalBSIC_INCLUDED = tagBSIC_INCLUDED;
				}
			}

			private byte m_bi;

			private IeTupSignalStrengthValueShort7Bit m_signalStrength;

			private IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED m_optionalBsicIncluded;

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagBSIC_INCLUDED
			{
				public IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED.TagMR OptionalMR
				{
					get
					{
						return this.m_optionalMR;
					}
					internal set
					{
						this.m_optionalMR = value;
					}
				}

				public IeTupBsic_7Bit bsic
				{
					get
					{
						return this.m_bsic;
					}
					internal set
					{
						this.m_bsic = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					bool flag = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u;
					if (flag)
					{
						IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED.TagMR optionalMR = new IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED.TagMR();
						optionalMR.Decode(frame, cursor, context);
						this.OptionalMR = optionalMR;
					}
					IeTupBsic_7Bit bsic = new IeTupBsic_7Bit();
					bsic.Decode(frame, cursor, context);
					this.bsic = bsic;
				}

				private IeTupMeasurementReportGen2_Neighbor.NeighborsElement.TagBSIC_INCLUDED.TagMR m_optionalMR;

				private IeTupBsic_7Bit m_bsic;

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagMR
				{
					public IeDummyIE includedInMesurementReport
					{
						get
						{
							return this.m_includedInMesurementReport;
						}
						internal set
						{
							this.m_includedInMesurementReport = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeDummyIE includedInMesurementReport = new IeDummyIE();
						includedInMesurementReport.Decode(frame, cursor, context);
						this.includedInMesurementReport = includedInMesurementReport;
					}

					private IeDummyIE m_includedInMesurementReport;
				}
			}
		}
	}
}
