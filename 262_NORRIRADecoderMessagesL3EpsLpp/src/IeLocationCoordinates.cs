using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLocationCoordinates
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNormalScope
		{
			private byte _choice;

			private IeEllipsoid_Point _ellipsoidPoint;

			private IeEllipsoid_PointWithUncertaintyCircle _ellipsoidPointWithUncertaintyCircle;

			private IeEllipsoidPointWithUncertaintyEllipse _ellipsoidPointWithUncertaintyEllipse;

			private IePolygon _polygon;

			private IeEllipsoidPointWithAltitude _ellipsoidPointWithAltitude;

			private IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid _ellipsoidPointWithAltitudeAndUncertaintyEllipsoid;

			private IeEllipsoidArc _ellipsoidArc;

			public byte _choice_2
			{
				get
				{
					return _choice;
				}
				internal set
				{
					_choice = value;
				}
			}

			public IeEllipsoid_Point OptionalellipsoidPoint
			{
				get
				{
					return _ellipsoidPoint;
				}
				internal set
				{
					_ellipsoidPoint = value;
				}
			}

			public IeEllipsoid_PointWithUncertaintyCircle OptionalellipsoidPointWithUncertaintyCircle
			{
				get
				{
					return _ellipsoidPointWithUncertaintyCircle;
				}
				internal set
				{
					_ellipsoidPointWithUncertaintyCircle = value;
				}
			}

			public IeEllipsoidPointWithUncertaintyEllipse OptionalellipsoidPointWithUncertaintyEllipse
			{
				get
				{
					return _ellipsoidPointWithUncertaintyEllipse;
				}
				internal set
				{
					_ellipsoidPointWithUncertaintyEllipse = value;
				}
			}

			public IePolygon Optionalpolygon
			{
				get
				{
					return _polygon;
				}
				internal set
				{
					_polygon = value;
				}
			}

			public IeEllipsoidPointWithAltitude OptionalellipsoidPointWithAltitude
			{
				get
				{
					return _ellipsoidPointWithAltitude;
				}
				internal set
				{
					_ellipsoidPointWithAltitude = value;
				}
			}

			public IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid
			{
				get
				{
					return _ellipsoidPointWithAltitudeAndUncertaintyEllipsoid;
				}
				internal set
				{
					_ellipsoidPointWithAltitudeAndUncertaintyEllipsoid = value;
				}
			}

			public IeEllipsoidArc OptionalellipsoidArc
			{
				get
				{
					return _ellipsoidArc;
				}
				internal set
				{
					_ellipsoidArc = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				switch (_choice_2)
				{
				case 0:
				{
					IeEllipsoid_Point ieEllipsoid_Point = new IeEllipsoid_Point();
					ieEllipsoid_Point.Decode(frame, cursor, context);
					OptionalellipsoidPoint = ieEllipsoid_Point;
					break;
				}
				case 1:
				{
					IeEllipsoid_PointWithUncertaintyCircle ieEllipsoid_PointWithUncertaintyCircle = new IeEllipsoid_PointWithUncertaintyCircle();
					ieEllipsoid_PointWithUncertaintyCircle.Decode(frame, cursor, context);
					OptionalellipsoidPointWithUncertaintyCircle = ieEllipsoid_PointWithUncertaintyCircle;
					break;
				}
				case 2:
				{
					IeEllipsoidPointWithUncertaintyEllipse ieEllipsoidPointWithUncertaintyEllipse = new IeEllipsoidPointWithUncertaintyEllipse();
					ieEllipsoidPointWithUncertaintyEllipse.Decode(frame, cursor, context);
					OptionalellipsoidPointWithUncertaintyEllipse = ieEllipsoidPointWithUncertaintyEllipse;
					break;
				}
				case 3:
				{
					IePolygon iePolygon = new IePolygon();
					iePolygon.Decode(frame, cursor, context);
					Optionalpolygon = iePolygon;
					break;
				}
				case 4:
				{
					IeEllipsoidPointWithAltitude ieEllipsoidPointWithAltitude = new IeEllipsoidPointWithAltitude();
					ieEllipsoidPointWithAltitude.Decode(frame, cursor, context);
					OptionalellipsoidPointWithAltitude = ieEllipsoidPointWithAltitude;
					break;
				}
				case 5:
				{
					IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid ieEllipsoidPointWithAltitudeAndUncertaintyEllipsoid = new IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid();
					ieEllipsoidPointWithAltitudeAndUncertaintyEllipsoid.Decode(frame, cursor, context);
					OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid = ieEllipsoidPointWithAltitudeAndUncertaintyEllipsoid;
					break;
				}
				case 6:
				{
					IeEllipsoidArc ieEllipsoidArc = new IeEllipsoidArc();
					ieEllipsoidArc.Decode(frame, cursor, context);
					OptionalellipsoidArc = ieEllipsoidArc;
					break;
				}
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtendedScope
		{
			private byte _choice;

			private IeAsn1PerSemiConstrainedWholeNumber _numberOfExtendedBytes;

			public byte _choice_3
			{
				get
				{
					return _choice;
				}
				internal set
				{
					_choice = value;
				}
			}

			public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
			{
				get
				{
					return _numberOfExtendedBytes;
				}
				internal set
				{
					_numberOfExtendedBytes = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
				ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
				NumberOfExtendedBytes = ieAsn1PerSemiConstrainedWholeNumber;
				cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
				try
				{
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
		}

		private byte _choiceEllipsis;

		private TagNormalScope _normalScope;

		private TagExtendedScope _extendedScope;

		public byte choiceEllipsis
		{
			get
			{
				return _choiceEllipsis;
			}
			internal set
			{
				_choiceEllipsis = value;
			}
		}

		public TagNormalScope OptionalNormalScope
		{
			get
			{
				return _normalScope;
			}
			internal set
			{
				_normalScope = value;
			}
		}

		public TagExtendedScope OptionalExtendedScope
		{
			get
			{
				return _extendedScope;
			}
			internal set
			{
				_extendedScope = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (choiceEllipsis == 0)
			{
				TagNormalScope tagNormalScope = new TagNormalScope();
				tagNormalScope.Decode(frame, cursor, context);
				OptionalNormalScope = tagNormalScope;
			}
			else
			{
				TagExtendedScope tagExtendedScope = new TagExtendedScope();
				tagExtendedScope.Decode(frame, cursor, context);
				OptionalExtendedScope = tagExtendedScope;
			}
		}
	}
}
