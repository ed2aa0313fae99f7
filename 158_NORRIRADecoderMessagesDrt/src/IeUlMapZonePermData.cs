using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapZonePermData
	{
		private IeZonePermType zonePermTypeInfo;

		private IeZoneType zoneTypeInfo;

		private ushort zonePrbsId;

		private byte majorGrpInd;

		private IeBitmap6Type puscMajorGrpBitmap;

		private byte measurementDataCarrier;

		public IeZonePermType ZonePermTypeInfo
		{
			get
			{
				return zonePermTypeInfo;
			}
			internal set
			{
				zonePermTypeInfo = value;
			}
		}

		public IeZoneType ZoneTypeInfo
		{
			get
			{
				return zoneTypeInfo;
			}
			internal set
			{
				zoneTypeInfo = value;
			}
		}

		public ushort ZonePrbsId
		{
			get
			{
				return zonePrbsId;
			}
			internal set
			{
				zonePrbsId = value;
			}
		}

		public byte MajorGrpInd
		{
			get
			{
				return majorGrpInd;
			}
			internal set
			{
				majorGrpInd = value;
			}
		}

		public IeBitmap6Type PuscMajorGrpBitmap
		{
			get
			{
				return puscMajorGrpBitmap;
			}
			internal set
			{
				puscMajorGrpBitmap = value;
			}
		}

		public byte MeasurementDataCarrier
		{
			get
			{
				return measurementDataCarrier;
			}
			internal set
			{
				measurementDataCarrier = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeZonePermType ieZonePermType = new IeZonePermType();
			ieZonePermType.Decode(frame, cursor, context);
			ZonePermTypeInfo = ieZonePermType;
			IeZoneType ieZoneType = new IeZoneType();
			ieZoneType.Decode(frame, cursor, context);
			ZoneTypeInfo = ieZoneType;
			ZonePrbsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MajorGrpInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeBitmap6Type ieBitmap6Type = new IeBitmap6Type();
			ieBitmap6Type.Decode(frame, cursor, context);
			PuscMajorGrpBitmap = ieBitmap6Type;
			MeasurementDataCarrier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
