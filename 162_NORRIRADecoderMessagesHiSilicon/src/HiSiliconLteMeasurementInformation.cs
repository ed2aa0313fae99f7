using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Display name : Measurement Information
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Measurement Information")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages") ]
	[ Message(MessageIdentity.HiSiliconLteMeasurementInformation) ]//65409
	[ ParentMessageAttribute(808062977, typeof(HiSiliconReportedDataMessage)) ]
	public class HiSiliconLteMeasurementInformation : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteMeasurementInformation));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconLteMeasurementInformation(identity, data);
		}

		protected HiSiliconLteMeasurementInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		private IeMeasurementInformation _measurementInformation;

		/// <summary>
		/// Measurement Information
		/// <para>Display name : Measurement Information</para>
		/// </summary>
        public IeMeasurementInformation MeasurementInformation
		{
			get
			{
				return _measurementInformation;
			}
			internal set
			{
                _measurementInformation = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            var measurementInformation = new IeMeasurementInformation();
            measurementInformation.Decode(frame, cursor, context);
            this.MeasurementInformation = measurementInformation;
		}

		private EpsRsrp rsrpRx0;

		public EpsRsrp Rx0Rsrp
		{
			get
			{
				return this.rsrpRx0 ?? (this.rsrpRx0 = new EpsRsrp(this.MeasurementInformation.CrsRsrpR0));
			}
		}

		private EpsRsrp rsrpRx1;

		public EpsRsrp Rx1Rsrp
		{
			get
			{
				return this.rsrpRx1 ?? (this.rsrpRx1 = new EpsRsrp(this.MeasurementInformation.CrsRsrpR1));
			}
		}
	}
}
