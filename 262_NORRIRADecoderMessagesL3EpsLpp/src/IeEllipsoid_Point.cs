using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEllipsoid_Point
	{
		/// <summary>
		/// __UniteInternal INTEGER(0)
		/// </summary>
		private byte latitudeSignField;
		public byte latitudeSign { get { return latitudeSignField; } internal set { latitudeSignField = value; } }
		/// <summary>
		/// __UniteInternal INTEGER(0..8388607)
		/// </summary>
		private uint degreesLatitudeField;
		public uint degreesLatitude { get { return degreesLatitudeField; } internal set { degreesLatitudeField = value; } }
		/// <summary>
		/// __UniteInternal INTEGER(0)
		/// </summary>
		private int degreesLongitudeField;
		public int degreesLongitude { get { return degreesLongitudeField; } internal set { degreesLongitudeField = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.latitudeSign = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
			this.degreesLatitude = frame.Data.ToUInt32BigEndian(cursor, 23);
			this.degreesLongitude = (int)frame.Data.ToUInt32BigEndian(cursor, 24) - 8388608;
		}

		public IeEllipsoid_Point()
		{
		}
	}
}
