using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpGMMTimers
	{
		private byte _T3302StartValue;

		private byte _T3312StartValueUnit;

		private byte _T3312StartValue;

		private byte _T3314StartValueUnit;

		private byte _T3314StartValue;

		private uint _T3312StartTimestamp;

		public byte T3302StartValue
		{
			get
			{
				return _T3302StartValue;
			}
			internal set
			{
				_T3302StartValue = value;
			}
		}

		public byte T3312StartValueUnit
		{
			get
			{
				return _T3312StartValueUnit;
			}
			internal set
			{
				_T3312StartValueUnit = value;
			}
		}

		public byte T3312StartValue
		{
			get
			{
				return _T3312StartValue;
			}
			internal set
			{
				_T3312StartValue = value;
			}
		}

		public byte T3314StartValueUnit
		{
			get
			{
				return _T3314StartValueUnit;
			}
			internal set
			{
				_T3314StartValueUnit = value;
			}
		}

		public byte T3314StartValue
		{
			get
			{
				return _T3314StartValue;
			}
			internal set
			{
				_T3314StartValue = value;
			}
		}

		public uint T3312StartTimestamp
		{
			get
			{
				return _T3312StartTimestamp;
			}
			internal set
			{
				_T3312StartTimestamp = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			T3302StartValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			T3312StartValueUnit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			T3312StartValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			T3314StartValueUnit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			T3314StartValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			T3312StartTimestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}
