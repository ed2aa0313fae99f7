using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHsSichSample
	{
		private ushort _SubSfn;
		private byte _AckNack;
		private byte _MS;
		private byte _RTBS;

		public ushort SubSfn
		{
			get
			{
				return _SubSfn;
			}

			internal set
			{
				_SubSfn = value;
			}
		}

		public byte AckNack
		{
			get
			{
				return _AckNack;
			}

			internal set
			{
				_AckNack = value;
			}
		}

		public byte MS
		{
			get
			{
				return _MS;
			}

			internal set
			{
				_MS = value;
			}
		}

		public byte RTBS
		{
			get
			{
				return _RTBS;
			}

			internal set
			{
				_RTBS = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Sub Frame Number
			SubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			//AckNack
			AckNack = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			//MS
			MS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			//RTBS
			RTBS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}
	}
}
