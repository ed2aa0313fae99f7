using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLoggedMeasInterfreqInfo_TDD128
	{
		#region Payload

		public IeFrequencyInfo frequencyInfo { get; internal set; }
		public IeLoggedMeasInterfreqNeighbourList_TDD128 loggedMeasInterfreqNeighbourList { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var frequencyInfo = new IeFrequencyInfo();
			frequencyInfo.Decode(frame, cursor, context);
			this.frequencyInfo = frequencyInfo;

			var loggedMeasInterfreqNeighbourList = new IeLoggedMeasInterfreqNeighbourList_TDD128();
			loggedMeasInterfreqNeighbourList.Decode(frame, cursor, context);
			this.loggedMeasInterfreqNeighbourList = loggedMeasInterfreqNeighbourList;

		}
		#endregion
		
	}
}
