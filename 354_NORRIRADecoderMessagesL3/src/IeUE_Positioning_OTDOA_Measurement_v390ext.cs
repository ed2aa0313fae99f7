using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_OTDOA_Measurement_v390ext
	{
		public IeNeighbourList_v390ext neighbourList_v390ext
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeNeighbourList_v390ext x0 = new IeNeighbourList_v390ext( );
					x0.Decode( frame, cursor, context );
					this.neighbourList_v390ext = x0;
		}
	}
}
