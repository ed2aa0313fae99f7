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
	public class IeRasCurrentThroughputUl
	{

		private UInt32 _rasCurrentThroughputUl=0;
		// Uplink throughput in kbits per second.This is the measured throughput over the period since the last query was sent by the host.
		public UInt32 RasCurrentThroughputUl 
		{
			get{return (UInt32) this._rasCurrentThroughputUl;} 
			internal set {this._rasCurrentThroughputUl = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			RasCurrentThroughputUl = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); // RasCurrentThroughputUl
		}

	}







}
