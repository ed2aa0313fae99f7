using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Gps Measurement Set")]
	[Message((MessageIdentity)42242)]
	[MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
	[ParentMessage(5002, typeof(TvpMessage))]
	public class TvpPosGpsGpsMeasurementSet : TvpMessage
	{
		private IeGPSTimeOfWeek gpsTime;
		private ushort numberOfSatellites;

		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsGpsMeasurementSet));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPosGpsGpsMeasurementSet(identity, data);
		}

		protected TvpPosGpsGpsMeasurementSet(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeGPSTimeOfWeek time
		{
			get
			{
				return gpsTime;
			}
			internal set
			{
				gpsTime = value;
			}
		}

		public ushort NumberOfSatellites
		{
			get
			{
				return numberOfSatellites;
			}
			internal set
			{
				numberOfSatellites = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGPSTimeOfWeek ieGPSTimeOfWeek = new IeGPSTimeOfWeek();
			ieGPSTimeOfWeek.Decode(frame, cursor, context);
			time = ieGPSTimeOfWeek;
			NumberOfSatellites = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (NumberOfSatellites > 14)
			{
				context.AddRangeFaultWarning("Value is too large or small.", NumberOfSatellites, "a value between {0}-{1}", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
		}
	}
}
