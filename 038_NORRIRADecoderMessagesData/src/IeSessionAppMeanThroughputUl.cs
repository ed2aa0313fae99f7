using System;
using System.Text;

using System.Workflow.Activities;
using System.Workflow.Runtime;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Data{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSessionAppMeanThroughputUl
	{

		private UInt32 _sessionAppMeanThroughputUl=0;
		// Mean throughput uplink in Kbits per second.
		public UInt32 SessionAppMeanThroughputUl 
		{
			get{return (UInt32) this._sessionAppMeanThroughputUl;} 
			internal set {this._sessionAppMeanThroughputUl = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			SessionAppMeanThroughputUl = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); // SessionAppMeanThroughputUl
		}

	}







}
