using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAvailablePlmnStruct
	{
		private IePlmnIdStruct plmn;

		private byte rat;

		public IePlmnIdStruct Plmn
		{
			get
			{
				return plmn;
			}
			internal set
			{
				plmn = value;
			}
		}

		public byte Rat
		{
			get
			{
				return rat;
			}
			internal set
			{
				rat = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IePlmnIdStruct plmnId = new IePlmnIdStruct();
			plmnId.Decode(frame, cursor, context);
			Plmn = plmnId;
			Rat = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.Move(24);
		}
	}
}
