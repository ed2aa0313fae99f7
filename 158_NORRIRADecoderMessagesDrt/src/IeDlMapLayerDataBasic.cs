using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapLayerDataBasic
	{
		private ushort cid;

		private ushort layerIndex;

		private ushort diuc;

		public ushort Cid
		{
			get
			{
				return cid;
			}
			internal set
			{
				cid = value;
			}
		}

		public ushort LayerIndex
		{
			get
			{
				return layerIndex;
			}
			internal set
			{
				layerIndex = value;
			}
		}

		public ushort Diuc
		{
			get
			{
				return diuc;
			}
			internal set
			{
				diuc = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			LayerIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
