using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: Event1f-r6
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent1f_r6
	{

		public TriggeringCondition1 triggeringCondition    { get; internal set; }
		/// <summary>           
		/// ASN1  ThresholdUsedFrequency-r6
		/// 	
		/// </summary>
		public IeThresholdUsedFrequency_r6 thresholdUsedFrequency { get; internal set; }

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			int triggeringCondition 	= (int) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 2);
			this.triggeringCondition = (TriggeringCondition1) triggeringCondition;
			
			IeThresholdUsedFrequency_r6 thresholdUsedFrequency = new IeThresholdUsedFrequency_r6();
			thresholdUsedFrequency.Decode( frame,  cursor,  context);
			this.thresholdUsedFrequency = thresholdUsedFrequency ;
		}

	}
}
