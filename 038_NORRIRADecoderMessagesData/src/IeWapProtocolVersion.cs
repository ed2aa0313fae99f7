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
	public class IeWapProtocolVersion
	{

		private byte _protVer=0;
		// This parameter indicates the WAP protocol version. This version is indicatedby the sending device.
		public byte protVer 
		{
			get{return (byte) this._protVer;} 
			internal set {this._protVer = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.protVer = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); // protVer
		}

	}







}
