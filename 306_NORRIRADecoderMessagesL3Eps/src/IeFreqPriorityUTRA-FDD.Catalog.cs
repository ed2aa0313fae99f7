using System;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics;



#pragma warning disable 162

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFreqPriorityUTRA_FDD
	{
		// AnonymousSequence
		private IeARFCN_ValueUTRA _carrierFreq;
	
		public IeARFCN_ValueUTRA carrierFreq
		{
			[DebuggerStepThrough]
			get
			{
				return _carrierFreq;
			}
			[DebuggerStepThrough]
			internal set
			{
				_carrierFreq = value;
			}
		}
		// AnonymousSequence
		private IeCellReselectionPriority _cellReselectionPriority;
	
		public IeCellReselectionPriority cellReselectionPriority
		{
			[DebuggerStepThrough]
			get
			{
				return _cellReselectionPriority;
			}
			[DebuggerStepThrough]
			internal set
			{
				_cellReselectionPriority = value;
			}
		}


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
		IeARFCN_ValueUTRA carrierFreq_tmp = new IeARFCN_ValueUTRA();
		carrierFreq_tmp.Decode(frame, cursor, context);
		this.carrierFreq = carrierFreq_tmp;
		
		IeCellReselectionPriority cellReselectionPriority_tmp = new IeCellReselectionPriority();
		cellReselectionPriority_tmp.Decode(frame, cursor, context);
		this.cellReselectionPriority = cellReselectionPriority_tmp;
			
	}
	}
}
