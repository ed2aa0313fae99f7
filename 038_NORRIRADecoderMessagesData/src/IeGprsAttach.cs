using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeGprsAttach
	{
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //no content
		}


	}
}
