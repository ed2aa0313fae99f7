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
	public class IeSessionAppBytesReceived
	{

		private UInt32 _sessionAppBytesReceived=0;
		// The amount of application layer bytes the test terminal has sent to or receivedfrom the server.This is based on what has been acknowledged as received by the receiving part.The number of bytes will continue to increase even after the test is finished until all data has been acknowledged. 
		public UInt32 SessionAppBytesReceived 
		{
			get{return (UInt32) this._sessionAppBytesReceived;} 
			internal set {this._sessionAppBytesReceived = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			SessionAppBytesReceived = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); // SessionAppBytesReceived
		}

	}







}
