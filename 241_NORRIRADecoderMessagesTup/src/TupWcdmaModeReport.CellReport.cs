using System;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(TupWcdmaModeReport))]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TupWcdmaCellReport)]
	[System.ComponentModel.DisplayName("Cell Report")]
	public class CellReport : TupWcdmaModeReport
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<CellReport.CellMeasurementsElement> m_cellMeasurements;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(CellReport));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new CellReport(identity, data);
		}

		protected CellReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		public System.Collections.ObjectModel.ReadOnlyCollection<CellReport.CellMeasurementsElement> CellMeasurements
		{
			get
			{
				if ((m_cellMeasurements) == null)
				{
					m_cellMeasurements = new System.Collections.ObjectModel.ReadOnlyCollection<CellReport.CellMeasurementsElement>(new System.Collections.Generic.List<CellReport.CellMeasurementsElement>());
				}
				return m_cellMeasurements;
			}
			internal set
			{
				m_cellMeasurements = value;
			}
		}

		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var list = new System.Collections.Generic.List<CellReport.CellMeasurementsElement>(6);
			const int maxNumberOfEntries = 6;
			System.Int32 counter = 0;
			while(counter < maxNumberOfEntries)
			{
				if (cursor.BitsLeft <= 0)
				{
					break;
				}
				CellReport.CellMeasurementsElement element = new CellReport.CellMeasurementsElement();
				element.Decode(frame, cursor, context);
				list.Add(element);
				counter++;
			}
			CellMeasurements = new System.Collections.ObjectModel.ReadOnlyCollection<CellReport.CellMeasurementsElement>(list);
		}

		[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public class CellMeasurementsElement
		{
			private System.Byte m_reportFormat;
			private CellReport.CellMeasurementsElement.TagFORMAT_1 m_optionalFORMAT_1;

			public System.Byte ReportFormat
			{
				get
				{
					return m_reportFormat;
				}
				internal set
				{
					m_reportFormat = value;
				}
			}
			
			public CellReport.CellMeasurementsElement.TagFORMAT_1 OptionalFORMAT_1
			{
				get
				{
					return m_optionalFORMAT_1;
				}
				internal set
				{
					m_optionalFORMAT_1 = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				ReportFormat = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (ReportFormat < 1 || ReportFormat > 1)
				{
					context.AddRangeFaultWarning("Tag: ReportFormat", ReportFormat, "Range: 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				if (ReportFormat == 1)
				{
					var format1 = new TagFORMAT_1();
					format1.Decode(frame, cursor, context);
					OptionalFORMAT_1 = format1;
				}
			}

			public CellMeasurementsElement()
			{
			}

			[Serializable][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public class TagFORMAT_1
			{
				private NORRIRA.Decoder.Messages.Tup.IeRLC_TupCellReportFormat1 m_tupCellReportFormat1;

				public NORRIRA.Decoder.Messages.Tup.IeRLC_TupCellReportFormat1 TupCellReportFormat1
				{
					get
					{
						return m_tupCellReportFormat1;
					}
					internal set
					{
						m_tupCellReportFormat1 = value;
					}
				}
			
				
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					NORRIRA.Decoder.Messages.Tup.IeRLC_TupCellReportFormat1 reportFormat1 = new NORRIRA.Decoder.Messages.Tup.IeRLC_TupCellReportFormat1();
					reportFormat1.Decode(frame, cursor, context);
					TupCellReportFormat1 = reportFormat1;
				}

				public TagFORMAT_1()
				{
				}
			}
		}
	}
}
