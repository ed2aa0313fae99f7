using System.ComponentModel;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using static  System.Math;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// <para>EMPSL Declaration Name: <code>ML1 Serving Cell Measurement report (0xB17F)</code></para>
	/// <para>Range: <see cref="EMPSL.Identity.Range45411_49149"/></para>
	/// <para>Version: <code>9</code></para>
	/// </summary>
	[DisplayName("ML1 Serving Cell Measurement report")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable()]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(45411, typeof(QualcommLteLogrecordMessage))]
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommLteMl1ServingCellMeasurementReport)]
	public partial class QualcommLteServingCellMeasurementreport : QualcommLteLogrecordMessage
	{
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[System.Serializable()]
		public partial class TagMeasurement
		{
			public byte EarfcnInclude {
				get;
				internal set;
			}
			public byte PhysicalCellIdInclude {
				get;
				internal set;
			}
			public bool RsrpLinearAvailable {
				get;
				internal set;
			}
			public bool RsrqLinearAvailable {
				get;
				internal set;
			}
			public bool RssiLinearAvailable {
				get;
				internal set;
			}
			public short RsrpValueDbm {
				get
				{
					return rsrpValueDbm;
				}
				internal set
				{
					rsrpValueDbm = (short)MathExtensions.EMinMax(-200, 200, value);
				}
			}
			public byte RsrqValueDb {
				get
				{
					return rsrqValueDb;
				}
				internal set
				{
					rsrqValueDb = (byte)MathExtensions.EMinMax(0, 200, value);
				}
			}
			public short RssiValueDbm {
				get
				{
					return rssiValueDbm;
				}
				internal set
				{
					rssiValueDbm = (short)MathExtensions.EMinMax(-120, 0, value);
				}
			}
			public uint Earfcn {
				get
				{
					return earfcn;
				}
				internal set
				{
					earfcn = MathExtensions.EMinMax(0, 65535, value);
				}
			}
			public ushort PhysicalCellId {
				get
				{
					return physicalCellId;
				}
				internal set
				{
					physicalCellId = (ushort)MathExtensions.EMinMax(0, 503, value);
				}
			}
			public ushort EutraRsrpDecimal {
				get
				{
					return eutraRsrpDecimal;
				}
				internal set
				{
					eutraRsrpDecimal = (ushort)MathExtensions.EMinMax(0, 999, value);
				}
			}
			public short EutraRssiDecimal {
				get
				{
					return eutraRssiDecimal;
				}
				internal set
				{
					eutraRssiDecimal = (short)MathExtensions.EMinMax(-99999, 0, value);
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				EarfcnInclude = DataBitConverter.ToByteBigEndian(frame.Data, cursor, 1);
				PhysicalCellIdInclude = DataBitConverter.ToByteBigEndian(frame.Data, cursor, 1);
				RsrpLinearAvailable = DataBitConverter.ToBoolean(frame.Data, cursor, 1);
				RsrqLinearAvailable = DataBitConverter.ToBoolean(frame.Data, cursor, 1);
				RssiLinearAvailable = DataBitConverter.ToBoolean(frame.Data, cursor, 1);
				cursor.Move(3);
				RsrpValueDbm = (short)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor, 12) - 200);
				RsrqValueDb = (byte)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor, 10) - 200);
				RssiValueDbm = (short)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor, 11) - 120);
				Earfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				PhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				EutraRsrpDecimal = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				EutraRssiDecimal = (short)DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			}
		}
		public QualcommLteServingCellMeasurementreport.TagMeasurement[] Measurements
		{
			get { return _measurements == null ? null : (QualcommLteServingCellMeasurementreport.TagMeasurement[])_measurements.Clone(); }
			internal set
			{
				if (value != null && value.Length < 1)
					throw new System.ArgumentException(string.Format("Value for Measurements (QualcommLteServingCellMeasurementreport.TagMeasurement[]) has to contain at least 1 entries, but is {0}.", value.Length));
				_measurements = (value == null ? null : ((value.Length > 8) ? value.Take(8) : value).ToArray());
			}
		}
		public byte NumberOfMeasurements {get; set;}
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteServingCellMeasurementreport));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteServingCellMeasurementreport(identity, data);
		}
		protected QualcommLteServingCellMeasurementreport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			double timeStampS = DataTimeConverter.ToTimeS(TimeStamp);
			base.DecodeMessage(frame, cursor, context);
			_measurements = new TagMeasurement[8];
			NumberOfMeasurements = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			for (int n = 0; n < EMath.EMin(8, (uint)NumberOfMeasurements); ++n)
			{
				TagMeasurement tagMeasuremens = new TagMeasurement ();
				tagMeasuremens.Decode(frame, cursor, context);
				_measurements[n] = tagMeasuremens;
			}
			string keyEarfcn = $"{nameof(QualcommLteServingCellMeasurementreport)}_{nameof(Measurements)}_{nameof(TagMeasurement.Earfcn)}";
			string keyPci = $"{nameof(QualcommLteServingCellMeasurementreport)}_{nameof(Measurements)}_{nameof(TagMeasurement.PhysicalCellId)}";
			string keyRsrp = $"{nameof(QualcommLteServingCellMeasurementreport)}_{nameof(Measurements)}_{nameof(TagMeasurement.RsrpValueDbm)}";
			string keyRsrq = $"{nameof(QualcommLteServingCellMeasurementreport)}_{nameof(Measurements)}_{nameof(TagMeasurement.RsrqValueDb)}";
			string keyRssi = $"{nameof(QualcommLteServingCellMeasurementreport)}_{nameof(Measurements)}_{nameof(TagMeasurement.RssiValueDbm)}";
			if (_measurements[0] != null)
			{
				Context.KpiManager.AddKpiValue(this, keyEarfcn, timeStampS, _measurements[0].Earfcn);
				Context.KpiManager.AddKpiValue(this, keyPci, timeStampS, _measurements[0].PhysicalCellId);
				Context.KpiManager.AddKpiValue(this, keyRsrp, timeStampS, _measurements[0].RsrpValueDbm);
				Context.KpiManager.AddKpiValue(this, keyRsrq, timeStampS, _measurements[0].RsrqValueDb);
				Context.KpiManager.AddKpiValue(this, keyRssi, timeStampS, _measurements[0].RssiValueDbm);
			}
		}
	}
}
