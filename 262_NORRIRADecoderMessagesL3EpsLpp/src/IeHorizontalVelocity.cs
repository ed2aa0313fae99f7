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
	public class IeHorizontalVelocity
	{
		/// <summary>
		/// __UniteInternal INTEGER(0..359)
		/// </summary>
		private ushort bearingField;
		public ushort bearing { get { return bearingField; } internal set { bearingField = value; } }
		/// <summary>
		/// __UniteInternal INTEGER(0..2047)
		/// </summary>
		private ushort horizontalSpeedField;
		public ushort horizontalSpeed { get { return horizontalSpeedField; } internal set { horizontalSpeedField = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.bearing = (ushort)frame.Data.ToUInt32BigEndian(cursor, 9);
			this.horizontalSpeed = (ushort)frame.Data.ToUInt32BigEndian(cursor, 11);
		}

		public IeHorizontalVelocity()
		{
		}
	}
}
