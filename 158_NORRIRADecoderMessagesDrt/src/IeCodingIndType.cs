using System;
using System.CodeDom.Compiler;
using System.Text;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt {
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCodingIndType
	{
		private uint coding_ind;
		public uint CODINGIND
		{
			get
			{
				return coding_ind;
			}
			internal set 
            {
				coding_ind = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			CODINGIND = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
