using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHorizontalVelocityWithUncertainty
	{
		private ushort _bearing;
		
		private ushort _horizontalSpeed;
		
		private byte _uncertaintySpeed;
		
		public ushort bearing
		{
			get
			{
				return _bearing;
			}
			internal set
			{
				_bearing = value;
			}
		}
		
		public ushort horizontalSpeed
		{
			get
			{
				return _horizontalSpeed;
			}
			internal set
			{
				_horizontalSpeed = value;
			}
		}
		
		public byte uncertaintySpeed
		{
			get
			{
				return _uncertaintySpeed;
			}
			internal set
			{
				_uncertaintySpeed = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Bearing
			bearing = (ushort) frame.Data.ToUInt32BigEndian(cursor, 9);
			// Horizontal speed
			horizontalSpeed = (ushort) frame.Data.ToUInt32BigEndian(cursor, 11);
			// Uncertainty speed
			uncertaintySpeed = frame.Data.ToByteBigEndian(cursor);
		}
	}
}
