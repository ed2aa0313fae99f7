using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMontyServiceType
	{
		private ushort _ServiceType;

		public ushort ServiceType
		{
			get
			{
				return _ServiceType;
			}
			internal set
			{
				_ServiceType = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ServiceType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
