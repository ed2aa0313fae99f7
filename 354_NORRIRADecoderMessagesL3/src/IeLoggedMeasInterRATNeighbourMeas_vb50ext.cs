using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public class IeLoggedMeasInterRATNeighbourMeas_vb50ext
	{
		public IeLoggedMeasEUTRAFreqList_vb50ext loggedMeasEUTRAFreqList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    // Decode IE: 'loggedMeasEUTRAFreqList'
		    var loggedMeasEUTRAFreqList = new IeLoggedMeasEUTRAFreqList_vb50ext ();
		    loggedMeasEUTRAFreqList.Decode (frame, cursor, context);
		    this.loggedMeasEUTRAFreqList = loggedMeasEUTRAFreqList;
		}
	}
}
