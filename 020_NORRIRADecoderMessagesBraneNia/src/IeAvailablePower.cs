using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Remaining available UE power.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAvailablePower
	{
		private byte m_length;
		private sbyte m_upH;
		private sbyte m_nominalRemainingPower;
	
		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}

		public sbyte UPH
		{
			get
			{
				return this.m_upH;
			}
			internal set
			{
				this.m_upH = value;
			}
		}

		public sbyte NominalRemainingPower
		{
			get
			{
				return this.m_nominalRemainingPower;
			}
			internal set
			{
				this.m_nominalRemainingPower = value;		
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){

	        this.Length = frame.Data.ToByteBigEndian(cursor);
	        this.UPH = frame.Data.ToSByteBigEndian(cursor);
	        this.NominalRemainingPower = frame.Data.ToSByteBigEndian(cursor);
		}

	}
}
