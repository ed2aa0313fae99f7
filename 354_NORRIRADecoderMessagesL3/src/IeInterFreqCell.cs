using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IeInterFreqCell
	{
		
	
		/// <summary>
		/// 
		/// </summary>
		public IeFrequencyInfo frequencyInfo
		{
			get;
			internal set;
		}
			
		
		/// <summary>
		/// 
		/// </summary>
		public IeCellMeasurementEventResults nonFreqRelatedEventResults
		{
			get;
			internal set;
		}
			
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
					var ieFrequencyInfo  = new IeFrequencyInfo();
			ieFrequencyInfo.Decode(frame, cursor, context);
			this.frequencyInfo = ieFrequencyInfo;
			
					var ieCellMeasurementEventResults  = new IeCellMeasurementEventResults();
			ieCellMeasurementEventResults.Decode(frame, cursor, context);
			this.nonFreqRelatedEventResults = ieCellMeasurementEventResults;
			
		}
		
	
	}
}
