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
	public class IePingStatus
	{

		private byte _pingStatus=0;
		//operation status of the command NoOfPingResponses should only be evaluated when the operation status is successful
		public byte PingStatus 
		{
			get{return (byte) this._pingStatus;} 
			internal set {this._pingStatus = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			PingStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); // PingStatus
		}

	}







}
