using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePreDefPhyChConfiguration_v770ext
	{
		public IeUL_DPCH_InfoPredef_v770ext ul_DPCH_InfoPredef
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeUL_DPCH_InfoPredef_v770ext x0 = new IeUL_DPCH_InfoPredef_v770ext( );
					x0.Decode( frame, cursor, context );
					this.ul_DPCH_InfoPredef = x0;
		}
	}
}
