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
	[DisplayName("Gps Reference Position")]
	[Message((MessageIdentity)42245)]
	[MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
	[ParentMessage(5005, typeof(TvpMessage))]
	public class TvpPosGpsReferencePosition : TvpMessage
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagGPS_VALID
		{
			private IeGPSTimeOfWeek gpsTime;
			private IeGPSPositionMode positionMode;
			private IeGPSTypeOfShape typeOfShape;
			private IeTvpLatLon latitudeLongitude;
			private byte uncertaintySemiMajor;
			private byte uncertaintySemiMinor;
			private byte angleOfMajorAxis;
			private ushort altitude;
			private byte uncertaintyAltitude;
			private byte confidence;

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

			public IeGPSPositionMode mode
			{
				get
				{
					return positionMode;
				}
				internal set
				{
					positionMode = value;
				}
			}

			public IeGPSTypeOfShape shape
			{
				get
				{
					return typeOfShape;
				}
				internal set
				{
					typeOfShape = value;
				}
			}

			public IeTvpLatLon LatitudeLongitude
			{
				get
				{
					return latitudeLongitude;
				}
				internal set
				{
					latitudeLongitude = value;
				}
			}

			public byte UncertaintySemiMajor
			{
				get
				{
					return uncertaintySemiMajor;
				}
				internal set
				{
					uncertaintySemiMajor = value;
				}
			}

			public byte UncertaintySemiMinor
			{
				get
				{
					return uncertaintySemiMinor;
				}
				internal set
				{
					uncertaintySemiMinor = value;
				}
			}

			public byte AngleOfMajorAxis
			{
				get
				{
					return angleOfMajorAxis;
				}
				internal set
				{
					angleOfMajorAxis = value;
				}
			}

			public ushort Altitude
			{
				get
				{
					return altitude;
				}
				internal set
				{
					altitude = value;
				}
			}

			public byte UncertaintyAltitude
			{
				get
				{
					return uncertaintyAltitude;
				}
				internal set
				{
					uncertaintyAltitude = value;
				}
			}

			public byte Confidence
			{
				get
				{
					return confidence;
				}
				internal set
				{
					confidence = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeGPSTimeOfWeek ieGPSTimeOfWeek = new IeGPSTimeOfWeek();
				ieGPSTimeOfWeek.Decode(frame, cursor, context);
				time = ieGPSTimeOfWeek;
				IeGPSPositionMode ieGPSPositionMode = new IeGPSPositionMode();
				ieGPSPositionMode.Decode(frame, cursor, context);
				mode = ieGPSPositionMode;
				IeGPSTypeOfShape ieGPSTypeOfShape = new IeGPSTypeOfShape();
				ieGPSTypeOfShape.Decode(frame, cursor, context);
				shape = ieGPSTypeOfShape;
				IeTvpLatLon ieTvpLatLon = new IeTvpLatLon();
				ieTvpLatLon.Decode(frame, cursor, context);
				LatitudeLongitude = ieTvpLatLon;
				UncertaintySemiMajor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				UncertaintySemiMinor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				AngleOfMajorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Altitude = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				UncertaintyAltitude = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Confidence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private IeGPSValid gpsValid;
		private TagGPS_VALID optionalGpsValid;

		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsReferencePosition));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPosGpsReferencePosition(identity, data);
		}

		protected TvpPosGpsReferencePosition(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeGPSValid valid
		{
			get
			{
				return gpsValid;
			}
			internal set
			{
				gpsValid = value;
			}
		}

		public TagGPS_VALID OptionalGPS_VALID
		{
			get
			{
				return optionalGpsValid;
			}
			internal set
			{
				optionalGpsValid = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGPSValid ieGPSValid = new IeGPSValid();
			ieGPSValid.Decode(frame, cursor, context);
			valid = ieGPSValid;
			if (valid.Valid == 1)
			{
				TagGPS_VALID optionalGPS_VALID = new TagGPS_VALID();
				optionalGPS_VALID.Decode(frame, cursor, context);
				OptionalGPS_VALID = optionalGPS_VALID;
			}
		}
	}
}
