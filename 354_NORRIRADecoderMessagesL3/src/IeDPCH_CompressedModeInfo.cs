using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDPCH_CompressedModeInfo
	{
		public IeTGP_SequenceList tgp_SequenceList
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeTGP_SequenceList x0 = new IeTGP_SequenceList( );
					x0.Decode( frame, cursor, context );
					this.tgp_SequenceList = x0;
		}
	}
}
