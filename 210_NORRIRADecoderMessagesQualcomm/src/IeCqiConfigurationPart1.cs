using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>cqi-configuration-part1</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeCqiConfigurationPart1
	{
		/// <summary>The cqi-Enable field.</summary>
		private EnabledBit cqiEnableField;

		/// <summary>The cqi-ReportingAperiodic-r10-Present field.</summary>
		private PresentBit cqiReportingAperiodicField;

		/// <summary>The cqi-ReportingModeAperiodic-r10 field.</summary>
		private CqiReportingModeAperiodicValue cqiReportingModeAperiodicField;

		/// <summary>Gets cqi-Enable.</summary>
		/// <value>The cqi-Enable.</value>
		public EnabledBit CqiEnable
		{
			get
			{
				return cqiEnableField;
			}
			internal set
			{
				cqiEnableField = value;
			}
		}

		/// <summary>Gets cqi-ReportingAperiodic-r10-Present.</summary>
		/// <value>The cqi-ReportingAperiodic-r10-Present.</value>
		public PresentBit CqiReportingAperiodicPresent
		{
			get
			{
				return cqiReportingAperiodicField;
			}
			internal set
			{
				cqiReportingAperiodicField = value;
			}
		}

		/// <summary>Gets cqi-ReportingModeAperiodic-r10.</summary>
		/// <value>The cqi-ReportingModeAperiodic-r10.</value>
		public CqiReportingModeAperiodicValue CqiReportingModeAperiodic
		{
			get
			{
				return cqiReportingModeAperiodicField;
			}
			internal set
			{
				cqiReportingModeAperiodicField = value;
			}
		}

		/// <summary>Decodes the specified frame.</summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int enable = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			CqiEnable = (EnabledBit)enable;
			int present = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			CqiReportingAperiodicPresent = (PresentBit)present;
			int mode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			CqiReportingModeAperiodic = (CqiReportingModeAperiodicValue)mode;
		}
	}
}
