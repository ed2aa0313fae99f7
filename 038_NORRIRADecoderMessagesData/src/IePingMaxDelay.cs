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
	public class IePingMaxDelay
	{

		private UInt32 _pingMaxDelay=0;
		// Maximum delay of the pings for test (ms). Only available when the RAS version is 4.9 or above
		public UInt32 PingMaxDelay 
		{
			get{return (UInt32) this._pingMaxDelay;} 
			internal set {this._pingMaxDelay = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			PingMaxDelay = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); // PingMaxDelay
		}

	}







}
