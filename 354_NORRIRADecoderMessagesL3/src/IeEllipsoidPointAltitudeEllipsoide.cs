#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.L3
{
	using System.Text;
	using System;
	using System.Reflection.Emit;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeEllipsoidPointAltitudeEllipsoide
	{
		public byte latitudeSign	{ get; internal set; }
		public uint latitude	{ get; internal set; }
		public int longitude	{ get; internal set; }
		public byte altitudeDirection	{ get; internal set; }
		public ushort altitude	{ get; internal set; }
		public byte uncertaintySemiMajor	{ get; internal set; }
		public byte uncertaintySemiMinor	{ get; internal set; }
		public byte orientationMajorAxis	{ get; internal set; }
		public byte uncertaintyAltitude	{ get; internal set; }
		public byte confidence	{ get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.latitudeSign = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			this.latitude = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23)));
			this.longitude = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24))-8388608);
			this.altitudeDirection = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			this.altitude = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15)));
			this.uncertaintySemiMajor = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
			this.uncertaintySemiMinor = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
			this.orientationMajorAxis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
			this.uncertaintyAltitude = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
			this.confidence = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
		}
		
	}
}
